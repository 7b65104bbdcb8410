/*
 * Carries the same fields as ProjectView plus ParentId and IsPreFinish, with UserId optional here;
 * the attributes supply Russian labels and validation messages.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ProjectsManagment.Models
{
    public class ProjectDetailView
    {
        public Int32 Id { get; set; }

        [Required(ErrorMessage = "Необходимо указать дату дедлайна")]
        [Display(Name = "Срок сдачи")]
        public DateTime DeadLine { get; set; }

        /// <summary>
        /// Name is labelled as a number and Description as the title, matching ProjectView's
        /// labels.
        /// </summary>
        [Display(Name = "Номер")]
        [Required(ErrorMessage = "Необходимо ввести название")]
        public String Name { get; set; }

        [Display(Name = "Название")]
        public String Description { get; set; }

        [Display(Name = "Главный инженер")]
        public String UserId { get; set; }

        public Int32 ParentId { get; set; }

        public String CreatorId { get; set; }


        /// <summary>
        /// Both completion flags stay false when the form leaves them out.
        /// </summary>
        [Display(Name = "Завершено")]
        public Boolean IsFinish { get; set; }

        [Display(Name = "Завершено")]
        public Boolean IsPreFinish { get; set; }

        [Display(Name = "Комментарий")]
        public String Comment { get; set; }
    }
}
