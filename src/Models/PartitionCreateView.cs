/*
 * Form model whose data-annotation attributes supply Russian display labels and validation
 * messages, and validation rejects a Name that is null, empty or whitespace only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ProjectsManagment.Models
{
    public class PartitionCreateView
    {
        public Int32 Id { get; set; }

        [Display(Name = "Срок сдачи")]
        [Required(ErrorMessage = "Необходимо указать дату дедлайна")]
        public DateTime DeadLine { get; set; }

        [Display(Name = "Название")]
        [Required(ErrorMessage = "Необходимо ввести название")]
        public String Name { get; set; }

        [Display(Name = "Описание")]
        public String Description { get; set; }

        /// <summary>
        /// UserId is optional here, unlike ProjectView, where the same field is required.
        /// </summary>
        [Display(Name = "Менеджер")]
        public String UserId { get; set; }

        /// <summary>
        /// ParentId has no validation attribute, so an absent form value leaves it at zero.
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
