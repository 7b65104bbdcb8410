/*
 * Task form model with the same fields as PartitionCreateView; only the UserId label differs,
 * naming the assignee instead of a manager.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ProjectsManagment.Models
{
    public class TaskView
    {
        public Int32 Id { get; set; }

        /// <summary>
        /// Required on DeadLine and Name supplies the Russian error messages shown when validation
        /// fails.
        /// </summary>
        [Required(ErrorMessage = "Необходимо указать дату дедлайна")]
        [Display(Name = "Срок сдачи")]
        public DateTime DeadLine { get; set; }

        [Display(Name = "Название")]
        [Required(ErrorMessage = "Необходимо ввести название")]
        public String Name { get; set; }

        [Display(Name = "Описание")]
        public String Description { get; set; }

        [Display(Name = "Исполнитель")]
        public String UserId { get; set; }

        /// <summary>
        /// ParentId has no validation attribute and stays zero when absent from the form.
        /// </summary>
        public Int32 ParentId { get; set; }

        public String CreatorId { get; set; }

        [Display(Name = "Завершено")]
        public Boolean IsFinish { get; set; }

        [Display(Name = "Завершено")]
        public Boolean IsPreFinish { get; set; }

        [Display(Name = "Комментарий")]
        public String Comment { get; set; }
    }
}
