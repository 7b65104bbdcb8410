using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace ProjectsManagment.Models
{
    /// <summary>
    /// The web app's user, kept in dbo.AspNetUsers; projects and team members refer to it by CreatedById.
    /// </summary>
    [Table("AspNetUsers")]
    public class ApplicationUser
    {
        public Int32 Id { get; set; }
    }

    /// <summary>
    /// A milestone's status, kept in dbo.Status.
    /// </summary>
    public class Status
    {
        public Int32 StatusId { get; set; }
    }

    public class ApplicationDbContext : DbContext
    {
        public ApplicationDbContext()
            : base("DefaultConnection")
        {
        }

        public DbSet<ApplicationUser> Users { get; set; }

        public DbSet<Status> Statuses { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
