/*
 * Post media kinds with fixed values. Display names give labels, such as Photo for Image.
 */
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Domain.Shared
{
    public enum PostContentType
    {
        [Display(Name = "Photo")]
        Image = 0,
        [Display(Name = "Video")]
        Video = 1,
        [Display(Name = "Audio cast")]
        Audiocast = 2,
        [Display(Name = "Video cast")]
        Videocast = 3
    }
}
