/*
 * Configures code-first migrations for ApplicationDbContext, with automatic migrations off so only
 * explicit migration classes change the schema.
 */
namespace ProjectsManagment.Migrations
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Linq;

    public sealed class Configuration : DbMigrationsConfiguration<ProjectsManagment.Models.ApplicationDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }
    }
}
