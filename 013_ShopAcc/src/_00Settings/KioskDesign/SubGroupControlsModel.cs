/*
 * One kiosk sub-group slot, tied to its group through GroupId. SetDefault fills only the ids,
 * names, item and image fields and leaves the font, colour and image fields at their defaults.
 */
using System.Drawing;

namespace ShopAcc._00Settings.KioskDesign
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
