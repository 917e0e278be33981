/*
 * Holds one sub-group slot: its Id within a GroupId, its assigned item, and font and color
 * settings, all saved as part of SaleCashGroupBLL's JSON.
 */
using System.Drawing;

namespace ShopAcc._03Documents.DocumentsBLL
{
    public class SaleCashSubGroupBLL
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public int FontSize { get; set; }
        public int FontSizeId { get; set; }
        /// <summary>
        /// Colors are kept in both System.Drawing and System.Windows.Media form, and the default
        /// grid leaves all four unset.
        /// </summary>
        public System.Drawing.Color ItemColor { get; set; }
        public System.Drawing.Color FontColor { get; set; }
        public System.Windows.Media.Color ItemColorMedia { get; set; }
        public System.Windows.Media.Color FontColorMedia { get; set; }
    }
}
