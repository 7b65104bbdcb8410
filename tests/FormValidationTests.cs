/*
 * Checks which view-model fields are required by running the same DataAnnotations validator that
 * MVC applies to bound forms. Each failure is formatted as member then message and compared
 * against an exact expected list, so order matters, since Assert.Equal compares arrays element by
 * element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ProjectsManagment.Models;
using Xunit;

namespace ProjectsManagment.Tests
{
    public class FormValidationTests
    {
        /// <summary>
        /// Expected text for a missing Name, in the member: message form that Errors builds.
        /// </summary>
        private const String NameMissing = "Name: Необходимо ввести название";

        // As MVC validates a bound form: every property, each failure with its field.
        private static String[] Errors(Object form)
        {
            var results = new List<ValidationResult>();
            // The boolean result is ignored; an empty result array means the form is valid.
            Validator.TryValidateObject(form, new ValidationContext(form), results, true);
            return results.Select(r => String.Join(", ", r.MemberNames) + ": " + r.ErrorMessage).ToArray();
        }

        [Fact]
        public void ProjectViewRequiresNameAndChiefEngineerButNotDeadLine()
        {
            // DeadLine is left unset here, so a project without one must pass.
            Assert.Empty(Errors(new ProjectView { Name = "П-1", UserId = "engineer" }));
            Assert.Equal(
                new[] { NameMissing, "UserId: Необходимо выбрать главного инженера проекта" },
                Errors(new ProjectView()));
        }

        [Fact]
        public void ProjectDetailViewRequiresNameButNotChiefEngineer()
        {
            Assert.Empty(Errors(new ProjectDetailView { Name = "П-1" }));
            Assert.Equal(new[] { NameMissing }, Errors(new ProjectDetailView()));
        }

        [Fact]
        public void PartitionCreateViewRequiresNameButNotParent()
        {
            // A ParentId of zero is accepted, so zero is not treated as a missing parent.
            Assert.Empty(Errors(new PartitionCreateView { Name = "Раздел", ParentId = 0 }));
            Assert.Equal(new[] { NameMissing }, Errors(new PartitionCreateView()));
        }

        [Fact]
        public void StageViewRequiresNameButNotParent()
        {
            Assert.Empty(Errors(new StageView { Name = "Этап", ParentId = 0 }));
            Assert.Equal(new[] { NameMissing }, Errors(new StageView()));
        }

        [Fact]
        public void StageViewRejectsWhitespaceOnlyName()
        {
            // Three spaces yield the same message as no name at all.
            Assert.Equal(new[] { NameMissing }, Errors(new StageView { Name = "   " }));
        }

        [Fact]
        public void TaskViewRequiresNameButNotAssignee()
        {
            Assert.Empty(Errors(new TaskView { Name = "Задача" }));
            Assert.Equal(new[] { NameMissing }, Errors(new TaskView()));
        }
    }
}
