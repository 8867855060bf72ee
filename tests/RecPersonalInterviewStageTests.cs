/*
 * Generates the idempotent migration script and checks two things: the lines of three InsertQuery
 * strings must appear in it in order, and three column additions must each sit in one block with
 * no GO line.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Migrations.OnlineRecruitment.Tests
{
    public class RecPersonalInterviewStageTests
    {
        [Fact]
        public void ScriptRunsInsertQueryInUpOrderWithEachGoBlockAsItsOwnBatch()
        {
            using var context = new OnlineRecruitmentContext();
            string script = context.GetService<IMigrator>().GenerateScript(options: MigrationsSqlGenerationOptions.Idempotent);

            string expected = InsertQuery.InsertQueryAddColumApplyForJob()
                + InsertQuery.GetInsertQueryRecruitEmployeeSetPropAllowNull()
                + InsertQuery.GetInsertQueryRecruitEmployeeExperianceCompanyDomainCodeNull();
            int at = 0;
            foreach (string line in expected.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && l != "GO"))
            {
                // Searching from just past the previous match enforces order, so a line that
                // occurs only earlier in the script yields -1.
                at = script.IndexOf(line, at, StringComparison.Ordinal);
                Assert.True(at >= 0, "missing or out of order: " + line);
                at += line.Length;
            }

            // Each piece follows one history-table check, so it holds one guarded block; Single
            // fails on zero or several matches.
            string[] batches = script.Split("SELECT * FROM [__EFMigrationsHistory]");
            foreach (string column in new[] { "AiApprovalStatus", "MatchjobPercentage", "SmurmyCV" })
            {
                string batch = Assert.Single(batches, b => b.Contains("ADD " + column));
                Assert.DoesNotContain(batch.Split('\n'), l => l.Trim() == "GO");
            }
        }
    }
}
