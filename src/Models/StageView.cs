/*
 * Stage form model without a DeadLine field; validation requires a non-blank Name, and ParentId
 * carries Required without a custom message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ProjectsManagment.Models
{
    public class StageView
    {
        public Int32 Id { get; set; }

        /// <summary>
        /// AllowEmptyStrings = false, which is also the default, makes empty or whitespace-only
        /// names fail validation.
        /// </summary>
        [Required(ErrorMessage = "Необходимо ввести название", AllowEmptyStrings = false)]
        [Display(Name = "Название")]
        public String Name { get; set; }

        [Display(Name = "Описание")]
        public String Description { get; set; }

        [Display(Name = "Менеджер")]
        public String UserId { get; set; }

        [Required]
        public Int32 ParentId { get; set; }

        /// <summary>
        /// CreatorId has no attributes, so nothing on this model checks it.
        /// </summary>
        public String CreatorId { get; set; }

        [Display(Name = "Завершено")]
        public Boolean IsFinish { get; set; }

        [Display(Name = "Завершено")]
        public Boolean IsPreFinish { get; set; }

        [Display(Name = "Комментарий")]
        public String Comment { get; set; }
    }
}
