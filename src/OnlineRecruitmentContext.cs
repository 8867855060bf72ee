/*
 * Configures an EF Core context for a local SQL Server database; it declares no entity sets
 * itself.
 */
using Microsoft.EntityFrameworkCore;

namespace Migrations.OnlineRecruitment
{
    public class OnlineRecruitmentContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Trusted_Connection uses Windows authentication instead of a user name and password.
            optionsBuilder.UseSqlServer("Server=localhost;Database=OnlineRecruitment;Trusted_Connection=True;TrustServerCertificate=True");
        }
    }
}
