/*
 * Generates, without applying it, the SQL that takes an empty database to the latest migration,
 * then checks it for the expected tables, foreign keys, history row and attachment column widths.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using System.Text.RegularExpressions;
using ProjectsManagment.Migrations;
using Xunit;

namespace ProjectsManagment.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void UpFromTheInitialDatabaseCreatesTheTablesAndRecordsTheMigration()
        {
            var script = new MigratorScriptingDecorator(new DbMigrator(new Configuration()))
                .ScriptUpdate(DbMigrator.InitialDatabase, null);

            foreach (var table in new[] { "Milestone", "MilestoneAttachments", "TeamMember", "Project", "ProjectAttachments" })
                Assert.Contains("CREATE TABLE [dbo].[" + table + "]", script);
            Assert.Contains("REFERENCES [dbo].[Status] ([StatusId])", script);
            Assert.Contains("REFERENCES [dbo].[AspNetUsers] ([Id])", script);
            Assert.Contains("INSERT [dbo].[__MigrationHistory]", script);
            Assert.Contains("'201412010000000_1'", script);

            // Both attachment tables must hold an ordinary MIME type, e.g. a .docx file's.
            var contentTypeWidths = Regex.Matches(script, @"\[ContentType\] \[nvarchar\]\((\d+)\)")
                .Cast<Match>().Select(m => Int32.Parse(m.Groups[1].Value)).ToArray();
            // One match for each attachment table.
            Assert.Equal(2, contentTypeWidths.Length);
            // That MIME string is 71 characters long, so a width of 50 fails and a width of 100
            // passes.
            Assert.All(contentTypeWidths, width =>
                Assert.True(width >= "application/vnd.openxmlformats-officedocument.wordprocessingml.document".Length));
        }
    }
}
