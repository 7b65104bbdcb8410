/*
 * Declares two enums whose members get implicit integer values from zero in listing order.
 */
using System.Web;

namespace ProjectsManagment.Models
{
    public enum DependencyTable
    {
        Task,
        Partition,
        Stage,
        Project,
        File,
        Comment,
        User,
        None
    }

    public enum DependencyType
    {
        Task,
        File
    }
}
