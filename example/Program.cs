/*
 * Prints validation results for a project form before and after a chief engineer is chosen, then
 * prints the SQL script that migrations would produce for an empty database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Text;
using ProjectsManagment.Migrations;
using ProjectsManagment.Models;

namespace ProjectsManagment.Example
{
    public static class Program
    {
        public static void Main()
        {
            // UTF-8 without a byte order mark, so Cyrillic names and messages print as text and no
            // BOM bytes lead the output.
            Console.OutputEncoding = new UTF8Encoding(false);

            // A project form whose chief engineer was not chosen, then the same form filled in.
            var form = new ProjectView { Name = "П-17", DeadLine = new DateTime(2027, 3, 1) };
            Validate(form);
            form.UserId = "engineer";
            Validate(form);

            // The SQL that Update-Database would run on an empty database.
            var migrator = new MigratorScriptingDecorator(new DbMigrator(new Configuration()));
            // Scripts rather than runs the migrations: InitialDatabase as the source and null as
            // the target cover every migration up to the latest.
            Console.WriteLine(migrator.ScriptUpdate(DbMigrator.InitialDatabase, null));
        }

        private static void Validate(Object form)
        {
            var results = new List<ValidationResult>();
            // True checks every validation attribute on the properties, not just Required.
            var valid = Validator.TryValidateObject(form, new ValidationContext(form), results, true);
            Console.WriteLine(form.GetType().Name + (valid ? ": valid" : ": invalid"));
            foreach (var result in results)
                Console.WriteLine("  " + String.Join(", ", result.MemberNames) + ": " + result.ErrorMessage);
        }
    }
}
