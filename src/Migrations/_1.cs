namespace ProjectsManagment.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-beta1-30916")]
    public sealed partial class _1 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.Milestone",
                c => new
                    {
                        MilestoneId = c.Int(nullable: false, identity: true),
                        StatusId = c.Int(nullable: false),
                        TeamMemberId = c.Int(nullable: false),
                        Title = c.String(maxLength: 10),
                        CreatedDate = c.DateTime(nullable: false),
                        AssignedDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(nullable: false),
                        MilestoneInfo = c.String(maxLength: 2147483647, unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.MilestoneId)
                .ForeignKey("dbo.Status", t => t.StatusId, cascadeDelete: true)
                .ForeignKey("dbo.TeamMember", t => t.TeamMemberId, cascadeDelete: true)
                .Index(t => t.StatusId)
                .Index(t => t.TeamMemberId);
            
            CreateTable(
                "dbo.MilestoneAttachments",
                c => new
                    {
                        AttachmentId = c.Int(nullable: false, identity: true),
                        MilestoneId = c.Int(nullable: false),
                        ContentType = c.String(maxLength: 255),
                        Content = c.Binary(),
                        Size = c.Int(),
                        FileName = c.String(maxLength: 2147483647, unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.AttachmentId)
                .ForeignKey("dbo.Milestone", t => t.MilestoneId, cascadeDelete: true)
                .Index(t => t.MilestoneId);
            
            CreateTable(
                "dbo.TeamMember",
                c => new
                    {
                        TeamMemberId = c.Int(nullable: false, identity: true),
                        ProjectId = c.Int(nullable: false),
                        CreatedById = c.Int(),
                        FirstName = c.String(nullable: false, maxLength: 2147483647, unicode: false, storeType: "text"),
                        LastName = c.String(nullable: false, maxLength: 2147483647, unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.TeamMemberId)
                .ForeignKey("dbo.Project", t => t.ProjectId, cascadeDelete: true)
                .ForeignKey("dbo.AspNetUsers", t => t.CreatedById)
                .Index(t => t.ProjectId)
                .Index(t => t.CreatedById);
            
            CreateTable(
                "dbo.Project",
                c => new
                    {
                        ProjectId = c.Int(nullable: false, identity: true),
                        CreatedById = c.Int(),
                        Name = c.String(nullable: false, maxLength: 2147483647, unicode: false, storeType: "text"),
                        StartDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(),
                        Budget = c.Double(),
                    })
                .PrimaryKey(t => t.ProjectId)
                .ForeignKey("dbo.AspNetUsers", t => t.CreatedById)
                .Index(t => t.CreatedById);
            
            CreateTable(
                "dbo.ProjectAttachments",
                c => new
                    {
                        AttachmentId = c.Int(nullable: false, identity: true),
                        ProjectId = c.Int(nullable: false),
                        ContentType = c.String(maxLength: 255),
                        Content = c.Binary(),
                        Size = c.Int(),
                        FileName = c.String(maxLength: 2147483647, unicode: false, storeType: "text"),
                    })
                .PrimaryKey(t => t.AttachmentId)
                .ForeignKey("dbo.Project", t => t.ProjectId, cascadeDelete: true)
                .Index(t => t.ProjectId);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.Milestone", "TeamMemberId", "dbo.TeamMember");
            DropForeignKey("dbo.TeamMember", "CreatedById", "dbo.AspNetUsers");
            DropForeignKey("dbo.TeamMember", "ProjectId", "dbo.Project");
            DropForeignKey("dbo.ProjectAttachments", "ProjectId", "dbo.Project");
            DropForeignKey("dbo.Project", "CreatedById", "dbo.AspNetUsers");
            DropForeignKey("dbo.Milestone", "StatusId", "dbo.Status");
            DropForeignKey("dbo.MilestoneAttachments", "MilestoneId", "dbo.Milestone");
            DropIndex("dbo.ProjectAttachments", new[] { "ProjectId" });
            DropIndex("dbo.Project", new[] { "CreatedById" });
            DropIndex("dbo.TeamMember", new[] { "CreatedById" });
            DropIndex("dbo.TeamMember", new[] { "ProjectId" });
            DropIndex("dbo.MilestoneAttachments", new[] { "MilestoneId" });
            DropIndex("dbo.Milestone", new[] { "TeamMemberId" });
            DropIndex("dbo.Milestone", new[] { "StatusId" });
            DropTable("dbo.ProjectAttachments");
            DropTable("dbo.Project");
            DropTable("dbo.TeamMember");
            DropTable("dbo.MilestoneAttachments");
            DropTable("dbo.Milestone");
        }
    }
}
