using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    public partial class RecPersonalInterviewStage : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(InsertQuery.InsertQueryAddColumApplyForJob());
            migrationBuilder.Sql(InsertQuery.GetInsertQueryRecruitEmployeeSetPropAllowNull());
            migrationBuilder.Sql(InsertQuery.GetInsertQueryRecruitEmployeeExperianceCompanyDomainCodeNull());
        }
    }
}
