/*
 * Pairs a numeric Id with a string Value labelled PopCode for display.
 */
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Код ТТ
    /// </summary>
    public class SimCardPopCode
    {
        public int Id { get; set; }

        [Display(ResourceType = typeof(Resources.Resources), Name = "PopCode")]
        public string Value { get; set; }
    }
}
