/*
 * Project form model that has no ParentId or IsPreFinish, unlike the detail, partition, stage and
 * task models, and it is the only one of them that requires UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ProjectsManagment.Models
{
    public class ProjectView
    {
        public Int32 Id { get; set; }

        [Display(Name = "Срок сдачи")]
        [Required(ErrorMessage = "Необходимо указать дату дедлайна")]
        public DateTime DeadLine { get; set; }

        [Display(Name = "Номер")]
        [Required(ErrorMessage = "Необходимо ввести название")]
        public String Name { get; set; }

        [Display(Name = "Название")]
        public String Description { get; set; }

        /// <summary>
        /// Required makes validation fail with this message when no chief engineer is chosen,
        /// including an empty selection.
        /// </summary>
        [Display(Name = "Главный инженер")]
        [Required(ErrorMessage = "Необходимо выбрать главного инженера проекта")]
        public String UserId { get; set; }

        public String CreatorId { get; set; }

        [Display(Name = "Завершено")]
        public Boolean IsFinish { get; set; }

        [Display(Name = "Комментарий")]
        public String Comment { get; set; }
    }
}
