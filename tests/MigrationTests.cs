using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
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
        }
    }
}
