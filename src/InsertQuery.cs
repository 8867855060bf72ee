/*
 * Builds Transact-SQL schema-change scripts as strings for the recruitment tables. Each public
 * method returns one script and runs nothing itself. One method adds nullable columns only when
 * they are absent, so rerunning its script leaves the table as it is. The other two relax existing
 * columns to allow NULL, and their ALTER COLUMN statements run unconditionally each time.
 */
using System.Text;

namespace Migrations.OnlineRecruitment
{
    public static class InsertQuery
    {
        #region Rec_ApplyForJob

        public static string InsertQueryAddColumApplyForJob()
        {
            StringBuilder b = new StringBuilder();
            // Looks up the column in sys.columns by name and by the table's object id, and the
            // ALTER runs only when no row is found.
            b.AppendLine(" IF NOT EXISTS ( SELECT 1   FROM sys.columns  WHERE Name = N'AiApprovalStatus'  AND Object_ID = Object_ID(N'dbo.Rec_ApplyForJob'))");
            b.AppendLine(" BEGIN");
            b.AppendLine(" ALTER TABLE dbo.Rec_ApplyForJob");
            b.AppendLine(" ADD AiApprovalStatus TINYINT NULL;");
            b.AppendLine(" END");
            // GO is a batch separator read by client tools such as sqlcmd, not a T-SQL statement,
            // so each column addition forms its own batch.
            b.AppendLine(" GO");

            b.AppendLine(" IF NOT EXISTS (  SELECT 1   FROM sys.columns   WHERE Name = N'MatchjobPercentage' AND Object_ID = Object_ID(N'dbo.Rec_ApplyForJob'))");
            b.AppendLine(" BEGIN");
            b.AppendLine(" ALTER TABLE dbo.Rec_ApplyForJob");
            b.AppendLine(" ADD MatchjobPercentage FLOAT NULL;");
            b.AppendLine(" END");
            b.AppendLine(" GO");

            b.AppendLine(" IF NOT EXISTS (  SELECT 1  FROM sys.columns  WHERE Name = N'SmurmyCV' AND Object_ID = Object_ID(N'dbo.Rec_ApplyForJob'))");
            b.AppendLine(" BEGIN");
            b.AppendLine(" ALTER TABLE dbo.Rec_ApplyForJob");
            b.AppendLine(" ADD SmurmyCV NVARCHAR(MAX) NULL;");
            b.AppendLine(" END");
            b.AppendLine(" GO");

            return b.ToString();
        }
        #endregion

        #region Rec_RecruitEmployee
        public static string GetInsertQueryRecruitEmployeeSetPropAllowNull()
        {
            StringBuilder b = new StringBuilder();
            // ALTER COLUMN must restate the full type; the trailing NULL is what drops the NOT
            // NULL rule, and any other type given would change the column as well.
            b.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN IdentityNumber NVARCHAR(20) NULL;");
            b.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN MaritalCode tinyint NULL;");
            b.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN GenderCode tinyint NULL;");
            b.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN BirthDate datetime NULL;");
            b.AppendLine("ALTER TABLE Rec_RecruitJob ALTER COLUMN GenderCode tinyint NULL;");
            b.AppendLine("ALTER TABLE Rec_RecruitEmployee ALTER COLUMN CityCode int NULL;");

            return b.ToString();
        }
        #endregion

       #region Rec_RecruitEmployeeExperiance

        public static string GetInsertQueryRecruitEmployeeExperianceCompanyDomainCodeNull()
        {
            StringBuilder b = new StringBuilder();
            // Like the statements above, this has no existence check, so it raises an error if the
            // table or column is absent.
            b.AppendLine("ALTER TABLE Rec_RecruitEmployeeExperiance ALTER COLUMN CompanyDomainCode int NULL;");

            return b.ToString();
        }
        #endregion
    }
}
