/*
 * Describes one subgroup button: its place under a group via GroupId and Id, the item it shows,
 * and its image, font and colors; GroupControlModel builds and stores these.
 */
using System.Drawing;

namespace GartaRix.KioskSetting
{
    public class SubGroupControlsModel
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public string Name { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public string ImagePath { get; set; }
        public string ItemType { get; set; }
        public int FontSize { get; set; }
        public int FontSizeId { get; set; }
        public Color ItemColor { get; set; }
        public Color FontColor { get; set; }
        public Image ComImage { get; set; }
    }
}
