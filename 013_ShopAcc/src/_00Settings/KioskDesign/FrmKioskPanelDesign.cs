/*
 * Lets an operator lay out a kiosk order screen: a looping video area, a strip of groups, and a
 * grid of item slots for the chosen group, with context menus to assign commodities and pictures.
 * The layout and slot data come from GroupControlModel.Get and are written back with
 * GroupControlModel.Set. Each edit reloads that list and repaints through SetGroupControlName or
 * SetSubGroupControlName. Load reads KioskSettingModel and the commodity list and builds the group
 * strip; a left click on a group picture then sets groupId and builds that group's slots. Right
 * clicks record groupId or subGroupId for the menu actions, and controls carry their ids in Name,
 * with a three-letter prefix on labels.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ShopAcc._00Settings.KioskDesign
{
    /// <summary>
    /// Form holding the designer state. Group and slot controls are kept in parallel lists indexed
    /// by position in the model list. Several methods index those lists by id minus one, so ids are
    /// expected to run 1, 2, 3 in list order.
    /// </summary>
    public class FrmKioskPanelDesign : Telerik.WinControls.UI.RadForm
    {
        #region Declare

        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        Panel pnlUpload;
        Label btnUpload;
        Panel pnlDis;
        Panel pnlDesign;
        Panel pnlDetail;
        Panel pnlOrder;
        Panel pnlSubGroup;
        Panel pnlGroup;
        ContextMenuStrip cmsSubGroup;
        ToolStripMenuItem tsCommodityAdd;
        ToolStripMenuItem tsItemDelete;
        ToolStripMenuItem tsComImageAdd;
        ToolStripMenuItem tsComImageDelete;
        ContextMenuStrip cmsGroup;
        ToolStripMenuItem tsGroupAdd;
        ToolStripMenuItem tsGroupDelete;
        ToolStripMenuItem tsGroupImageAdd;
        ToolStripMenuItem tsGroupImageDelete;

        Panel pnlMoviePlayer;
        AxWMPLib.AxWindowsMediaPlayer VideoPlayer;
        /// <summary>
        /// Full paths of the playable videos, in playlist order. currentFile indexes this list and
        /// wraps to 0 after the last file.
        /// </summary>
        List<string> filteredFiles = new List<string>();
        int currentFile = 0;
        System.Windows.Forms.Timer timer1;
        Button btnAddVideoFile;
        Telerik.WinControls.UI.RadProgressBar progressBar1;

        /// <summary>
        /// Font given to the message dialogs and to both context menus.
        /// </summary>
        Font softFont = FontColorSettingModel.SoftFont();

        public int UserId = 5;
        public bool IsAdmin = false;
        /// <summary>
        /// Passed to CommodityBLL.GetList and to the child dialogs. Load reads commodities with it,
        /// so it should be set before the form loads.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Id of the group whose slots are shown or that was last right-clicked. Every lookup of
        /// the form Find(x =&gt; x.Id == groupId) expects a match.
        /// </summary>
        int groupId = 0;
        /// <summary>
        /// Set only by a right click on an item's picture, name or price. The context menu actions
        /// then act on this item, so a right click must come before them.
        /// </summary>
        int subGroupId = 0;

        /// <summary>
        /// Commodity cache used to fill slot names and prices; Load fills it before any slot is
        /// named.
        /// </summary>
        List<CommodityBLL> lstCom = new List<CommodityBLL>();

        /// <summary>
        /// Group strip controls, one entry per group. FillGroup appends to them, and
        /// SetGroupControlName reads them by the same index as groupList.
        /// </summary>
        List<PictureBox> groupImage = new List<PictureBox>();
        List<Label> GroupName = new List<Label>();
        List<Panel> GroupPanels = new List<Panel>();

        /// <summary>
        /// Slot tiles for the shown group, recreated on each FillSubGroup call, so index i is the
        /// i-th entry of that group's SubGroupControls.
        /// </summary>
        List<Panel> SubGroupPanels = new List<Panel>();
        /// <summary>
        /// In-memory copy of the stored layout. It is reloaded after each Set so that later edits
        /// start from what was saved.
        /// </summary>
        List<GroupControlModel> groupList = new List<GroupControlModel>();
        List<PictureBox> ComImage = new List<PictureBox>();
        List<Label> ComName = new List<Label>();
        List<Label> ComPrice = new List<Label>();
        /// <summary>
        /// Filled only by the quantity layout that FillSubGroup1 builds; Inc and Dec below pair
        /// with it by index.
        /// </summary>
        List<TextBox> Qnt = new List<TextBox>();
        List<Label> Inc = new List<Label>();
        List<Label> Dec = new List<Label>();
        /// <summary>
        /// Caption for the shown group, replaced each time the slot area is rebuilt.
        /// </summary>
        Label lblGroupCaption = new Label();

        /// <summary>
        /// Holds the fonts, colours, column count and button texts for the slot area. Load
        /// overwrites it with KioskSettingModel.Get(), which can leave it null; in that case
        /// nothing else is built.
        /// </summary>
        KioskSettingModel settingModel = new KioskSettingModel();

        System.ComponentModel.IContainer components = null;
        #endregion
        public FrmKioskPanelDesign()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the group strip to a sixth of the form width, e.g. 760 px gives 126 px by integer
        /// division. Load calls it first.
        /// </summary>
        void SetPanelSize()
        {
            pnlGroup.Width = this.Width / 6;
        }
        /// <summary>
        /// Looks for the video folder under the application directory and keeps files whose
        /// lowercased name ends in one of five video endings, then builds the playlist. Without the
        /// folder, filteredFiles stays empty and nothing plays.
        /// </summary>
        private void GetVideoFiles()
        {
            if (System.IO.Directory.Exists($"{Application.StartupPath}/KioskImage/VideoFiles/"))
            {
                filteredFiles = System.IO.Directory.GetFiles($"{Application.StartupPath}/KioskImage/VideoFiles/", "*.*")
                    .Where(file => file.ToLower().EndsWith("webm")
                                       || file.ToLower().EndsWith("mp4") || file.ToLower().EndsWith("wmv")
                                       || file.ToLower().EndsWith("mkv") || file.ToLower().EndsWith("avi")).ToList();
                LoadPlayList();
            }
        }
        /// <summary>
        /// uiMode "None" hides the player's own controls. Assigning URL loads the file, and the
        /// play state changes that follow drive the loop through MediaPlayerStateChangeEvent.
        /// </summary>
        private void PlayFile(string url)
        {
            VideoPlayer.uiMode = "None";
            VideoPlayer.URL = url;
        }
        /// <summary>
        /// Builds a player playlist named PlayList from filteredFiles, then starts the first file
        /// through PlayFile. An empty list leaves the player idle.
        /// </summary>
        private void LoadPlayList()
        {
            VideoPlayer.currentPlaylist = VideoPlayer.newPlaylist("PlayList", "");
            foreach (string path in filteredFiles)
            {
                VideoPlayer.currentPlaylist.appendItem(VideoPlayer.newMedia(path));
            }
            if (filteredFiles.Count > 0)
            {
                currentFile = 0;

                PlayFile(filteredFiles[currentFile]);
            }
            else
            {

            }

        }

        /// <summary>
        /// Stops itself on the first tick, so each Start from the state handler leads to a single
        /// play call.
        /// </summary>
        void TimerEvent(object sender, EventArgs e)
        {
            VideoPlayer.Ctlcontrols.play();
            timer1.Stop();
        }

        /// <summary>
        /// Keeps the videos looping. When a file ends, the next index is played, wrapping after the
        /// last. State 10 starts timer1, so play is called on the next tick.
        /// </summary>
        void MediaPlayerStateChangeEvent(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (e.newState == 0)
            {

            }

            else if (e.newState == 1)  //stop
            {

            }
            else if (e.newState == 3)  //play
            {

            }
            else if (e.newState == 8)  // end player
            {
                // With three files, index 2 wraps to 0; otherwise the index steps 0, 1, 2.
                if (currentFile >= filteredFiles.Count - 1)
                {
                    currentFile = 0;
                }
                else
                {
                    currentFile = currentFile + 1;
                }
                PlayFile(filteredFiles[currentFile]);
            }

            else if (e.newState == 9)
            {

            }
            else if (e.newState == 10)
            {
                timer1.Start();
            }
        }

        /// <summary>
        /// Copies a picked file into KioskImage\VideoFiles under its own name, overwriting any
        /// same-named file, after the size check; the folder is created if missing. Returns false
        /// on cancel, on an oversize file, or when the copy fails. The playlist is only built from
        /// that folder when GetVideoFiles runs.
        /// </summary>
        private bool AddVideoFile()
        {
            OpenFileDialog o = new OpenFileDialog();
            if (o.ShowDialog() == DialogResult.OK)
            {
                if (GetVideoFileSize(o.FileName))
                {
                    if (!Directory.Exists($"{Application.StartupPath}\\KioskImage\\VideoFiles"))
                        Directory.CreateDirectory($"{Application.StartupPath}\\KioskImage\\VideoFiles");

                    string from = o.FileName;
                    string to = $"{Application.StartupPath}\\KioskImage\\VideoFiles\\" + o.SafeFileName;

                    try
                    {
                        File.Copy(from, to, true);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                    return false;

            }
            else
                return false;

        }

        /// <summary>
        /// The limit is checked in whole kilobytes by integer division. 20,480,000 bytes gives
        /// 20000 and passes; 20,481,024 bytes gives 20001 and is refused with a dialog. A file that
        /// cannot be read also returns false, without a dialog.
        /// </summary>
        private bool GetVideoFileSize(string fileName)
        {
            try
            {
                FileInfo info = new FileInfo(fileName);
                long size = info.Length;
                if ((size / 1024) > 20000)
                {
                    string message = "سایز فایل انتخابی باید کمتر از 20 مگابایت باشد";
                    FrmMessageOk _frmMessageOk = new FrmMessageOk();
                    _frmMessageOk.message = message;
                    _frmMessageOk.caption = "خطای ذخیره اطلاعات";
                    _frmMessageOk.font = softFont;
                    _frmMessageOk.iconText = "times-circle";
                    _frmMessageOk.iconColor = Color.Red;
                    _frmMessageOk.Width = 480;
                    _frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(_frmMessageOk);
                    _frmMessageOk.ShowDialog();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void btnAddVideoFile_Click(object sender, EventArgs e)
        {
            AddVideoFile();
        }
        /// <summary>
        /// Reloads the groups and builds one bordered tile per group in the strip: a picture
        /// filling the tile above a 40-pixel caption. The picture's Name is the group's Name, which
        /// Group_Click converts to int, so it has to hold the numeric group id. Captions and images
        /// are filled at the end by SetGroupControlName.
        /// </summary>
        void FillGroup()
        {
            groupList = GroupControlModel.Get();
            pnlGroup.Controls.Clear();
            int maxHeight = pnlGroup.Height;
            int index = 0;
            foreach (var item in groupList)
            {
                Panel panel = new Panel();
                // This height is overwritten below by picture plus caption: 90 + 40 = 130.
                panel.Height = maxHeight - 30;

                Label lblName = new Label();
                lblName.Dock = DockStyle.Bottom;
                lblName.Height = 40;
                lblName.AutoSize = false;
                lblName.Text = item.Name;
                lblName.Font = this.settingModel.GroupFont;
                lblName.ForeColor = this.settingModel.GroupColor;
                lblName.TextAlign = ContentAlignment.MiddleCenter;
                GroupName.Add(lblName);

                PictureBox grImage = new PictureBox();
                grImage.Dock = DockStyle.Fill;
                grImage.Name = item.Name;
                grImage.SizeMode = PictureBoxSizeMode.Zoom;
                grImage.Height = 90;
                grImage.MouseClick += Group_Click;
                groupImage.Add(grImage);

                panel.Height = grImage.Height + lblName.Height;
                // Tiles sit side by side by index, spaced by the panel's width as created, since
                // the width is not set here.
                panel.Location = new Point(index * panel.Width, 0);
                panel.BorderStyle = BorderStyle.FixedSingle;
                GroupPanels.Add((panel));

                panel.Controls.Add(grImage);
                panel.Controls.Add(lblName);
                pnlGroup.Controls.Add(panel);
                // A right click on a group picture opens cmsGroup, and Group_Click has already
                // recorded which group was clicked.
                groupImage[index].ContextMenuStrip = cmsGroup;
                index++;
            }
            SetGroupControlName();
        }

        /// <summary>
        /// Builds the slot area for groupId: a 60-pixel caption bar docked on top and one bordered
        /// tile per slot with picture, name and price. The lists are recreated so that index i
        /// matches SubGroupControls[i]. The tiles get no size or position here, so SetSubGroupWidth
        /// must run afterwards.
        /// </summary>
        void FillSubGroup()
        {
            List<SubGroupControlsModel> list = new List<SubGroupControlsModel>();
            // Throws when groupId matches no group, so this only works after a click has set
            // groupId.
            list = groupList.Find(x => x.Id == groupId).SubGroupControls;
            pnlSubGroup.Controls.Clear();
            ComImage = new List<PictureBox>();
            ComName = new List<Label>();
            ComPrice = new List<Label>();
            SubGroupPanels = new List<Panel>();
            #region Group Caption
            Panel pnl0 = new Panel();
            pnl0.Dock = DockStyle.Top;
            pnl0.Height = 60;
            pnl0.BorderStyle = BorderStyle.FixedSingle;
            pnl0.BackColor = Color.LightGray;
            lblGroupCaption = new Label();
            lblGroupCaption.AutoSize = false;
            lblGroupCaption.Dock = DockStyle.Fill;
            lblGroupCaption.Font = settingModel.GroupCaptionFont;
            lblGroupCaption.ForeColor = settingModel.GroupCaptionColor;
            lblGroupCaption.TextAlign = ContentAlignment.MiddleCenter;
            pnl0.Controls.Add(lblGroupCaption);
            pnlSubGroup.Controls.Add(pnl0);
            #endregion
            for (int i = 0; i < list.Count; i++)
            {

                Panel panel = new Panel();
                panel.BorderStyle = BorderStyle.FixedSingle;
                #region ComImage
                Panel panel2 = new Panel();
                panel2.Dock = DockStyle.Fill;
                panel2.BorderStyle = BorderStyle.FixedSingle;
                PictureBox pb1 = new PictureBox();
                pb1.Dock = DockStyle.Fill;
                // The slot id becomes the picture's Name; ComImg_MouseClick turns it back into
                // subGroupId.
                pb1.Name = list[i].Name;
                pb1.SizeMode = PictureBoxSizeMode.Zoom;
                panel2.Controls.Add(pb1);
                ComImage.Add(pb1);
                pb1.MouseClick += ComImg_MouseClick;
                #endregion
                #region Price
                Panel panel3 = new Panel();
                panel3.Dock = DockStyle.Bottom;
                panel3.Height = 50;
                Label lblPrice = new Label();
                lblPrice.Dock = DockStyle.Fill;
                lblPrice.Font = settingModel.ComPriceFont;
                // The three-letter prefix keeps names distinct per control; ComLabel_MouseClick
                // strips it to get the slot id.
                lblPrice.Name = "Prc" + list[i].Name;
                lblPrice.ForeColor = settingModel.ComPriceColor;
                lblPrice.TextAlign = ContentAlignment.MiddleCenter;
                lblPrice.MouseClick += ComLabel_MouseClick;
                panel3.Controls.Add(lblPrice);
                ComPrice.Add(lblPrice);
                #endregion
                #region Name
                Panel panel4 = new Panel();
                panel4.Dock = DockStyle.Bottom;
                panel4.Height = 50;
                Label lblName = new Label();
                lblName.Dock = DockStyle.Fill;
                lblName.Font = settingModel.ComNameFont;
                lblName.ForeColor = settingModel.ComNameColor;
                lblName.Name = "Nam" + list[i].Name;
                lblName.TextAlign = ContentAlignment.MiddleCenter;
                lblName.MouseClick += ComLabel_MouseClick;
                panel4.Controls.Add(lblName);
                ComName.Add(lblName);
                #endregion

                // The fill panel is added first so the two bottom-docked 50-pixel panels claim
                // their space and the picture takes the rest. The price panel is added last, so it
                // docks lowest, with the name above it.
                panel.Controls.Add(panel2);      // Image
                panel.Controls.Add(panel4); // Name
                panel.Controls.Add(panel3); // Price
                panel.ContextMenuStrip = cmsSubGroup;
                SubGroupPanels.Add((panel));
                pnlSubGroup.Controls.Add(panel);
            }
            SetSubGroupControlName();
        }

        /// <summary>
        /// Same tile layout as FillSubGroup, plus a 60-pixel quantity row: a text box between
        /// increment and decrement labels styled from settingModel. Button font sizes come from
        /// float.Parse of btnIncSize and btnDecSize, which throws on text that is not a number.
        /// Here the name and price labels get no mouse handler, so only the picture sets
        /// subGroupId.
        /// </summary>
        void FillSubGroup1()
        {
            List<SubGroupControlsModel> list = new List<SubGroupControlsModel>();
            list = groupList.Find(x => x.Id == groupId).SubGroupControls;
            pnlSubGroup.Controls.Clear();
            ComImage = new List<PictureBox>();
            ComName = new List<Label>();
            ComPrice = new List<Label>();
            Qnt = new List<TextBox>();
            Inc = new List<Label>();
            Dec = new List<Label>();
            Font fnIncBtn = new Font("Font Awesome 6 Duotone Solid", float.Parse(settingModel.btnIncSize), FontStyle.Bold);
            Font fnDecBtn = new Font("Font Awesome 6 Duotone Solid", float.Parse(settingModel.btnDecSize), FontStyle.Bold);
            SubGroupPanels = new List<Panel>();
            #region Group Caption
            Panel pnl0 = new Panel();
            pnl0.Dock = DockStyle.Top;
            pnl0.Height = 60;
            pnl0.BorderStyle = BorderStyle.FixedSingle;
            pnl0.BackColor = Color.LightGray;
            lblGroupCaption = new Label();
            lblGroupCaption.AutoSize = false;
            lblGroupCaption.Dock = DockStyle.Fill;
            lblGroupCaption.Font = settingModel.GroupCaptionFont;
            lblGroupCaption.ForeColor = settingModel.GroupCaptionColor;
            lblGroupCaption.TextAlign = ContentAlignment.MiddleCenter;
            pnl0.Controls.Add(lblGroupCaption);
            pnlSubGroup.Controls.Add(pnl0);
            #endregion
            for (int i = 0; i < list.Count; i++)
            {

                Panel panel = new Panel();
                panel.BorderStyle = BorderStyle.FixedSingle;
                #region ComImage
                Panel panel2 = new Panel();
                panel2.Dock = DockStyle.Fill;
                panel2.BorderStyle = BorderStyle.FixedSingle;
                PictureBox pb1 = new PictureBox();
                pb1.Dock = DockStyle.Fill;
                pb1.Name = list[i].Name;
                pb1.SizeMode = PictureBoxSizeMode.Zoom;
                panel2.Controls.Add(pb1);
                ComImage.Add(pb1);
                pb1.MouseClick += ComImg_MouseClick;
                pb1.DoubleClick += ComImg_DoubleClick;
                #endregion
                #region Panel Bottom 1
                Panel panel5 = new Panel();
                panel5.Height = 60;
                panel5.Dock = DockStyle.Bottom;
                TextBox txtQnt = new TextBox();
                txtQnt.Dock = DockStyle.Fill;
                txtQnt.Font = settingModel.ComQntFont;
                txtQnt.ForeColor = settingModel.ComQntColor;
                txtQnt.Name = "Qnt" + list[i].Name;
                txtQnt.TextAlign = HorizontalAlignment.Center;
                txtQnt.BorderStyle = BorderStyle.FixedSingle;
                txtQnt.TextChanged += TxtQnt_TextChanged;
                Qnt.Add(txtQnt);

                Label lblInc = new Label();
                lblInc.Dock = DockStyle.Right;
                lblInc.AutoSize = false;
                lblInc.Text = settingModel.btnIncText;
                lblInc.Font = fnIncBtn;
                lblInc.ForeColor = settingModel.btnIncColor;
                lblInc.Name = "Inc" + list[i].Name;
                // Square buttons: the width equals the 60-pixel row height.
                lblInc.Width = panel5.Height;
                lblInc.TextAlign = ContentAlignment.MiddleCenter;
                Inc.Add(lblInc);
                lblInc.Click += btnInc_Click;

                Label lblDec = new Label();
                lblDec.Dock = DockStyle.Left;
                lblDec.AutoSize = false;
                lblDec.Text = settingModel.btnDecText;
                lblDec.Font = fnDecBtn;
                lblDec.ForeColor = settingModel.btnDecColor;
                lblDec.Name = "Dec" + list[i].Name;
                lblDec.Width = panel5.Height;
                lblDec.TextAlign = ContentAlignment.MiddleCenter;
                Dec.Add(lblDec);
                lblDec.Click += btnDec_Click;
                panel5.Controls.Add(txtQnt);
                panel5.Controls.Add(lblInc);
                panel5.Controls.Add(lblDec);
                #endregion
                #region Price
                Panel panel6 = new Panel();
                panel6.Dock = DockStyle.Bottom;
                panel6.Height = 50;
                Label lblPrice = new Label();
                lblPrice.Dock = DockStyle.Fill;
                lblPrice.Font = settingModel.ComPriceFont;
                lblPrice.Name = "Prc" + list[i].Name;
                lblPrice.ForeColor = settingModel.ComPriceColor;
                lblPrice.TextAlign = ContentAlignment.MiddleCenter;
                panel6.Controls.Add(lblPrice);
                ComPrice.Add(lblPrice);
                #endregion
                #region Name
                Panel panel7 = new Panel();
                panel7.Dock = DockStyle.Bottom;
                panel7.Height = 50;
                Label lblName = new Label();
                lblName.Dock = DockStyle.Fill;
                lblName.Font = settingModel.ComNameFont;
                lblName.ForeColor = settingModel.ComNameColor;
                lblName.Name = "Nam" + list[i].Name;
                lblName.TextAlign = ContentAlignment.MiddleCenter;
                panel7.Controls.Add(lblName);
                ComName.Add(lblName);
                #endregion

                panel.Controls.Add(panel2);      // Image
                panel.Controls.Add(panel7); // Name
                panel.Controls.Add(panel6); // Price
                // Added last, so the quantity row docks lowest, with price and then name above it.
                panel.Controls.Add(panel5); // Qunatity
                panel.ContextMenuStrip = cmsSubGroup;
                SubGroupPanels.Add((panel));
                pnlSubGroup.Controls.Add(panel);
            }
            SetSubGroupControlName();
        }

        /// <summary>
        /// Acts on right clicks only. The picture's Name holds the slot id, so "4" gives subGroupId
        /// 4 before the context menu opens.
        /// </summary>
        void ComImg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PictureBox pb = (PictureBox)sender;
                subGroupId = Convert.ToInt32(pb.Name);
            }
        }
        /// <summary>
        /// Drops the three-letter prefix, so "Prc12" or "Nam12" gives 12.
        /// </summary>
        void ComLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Label lbl = (Label)sender;
                subGroupId = Convert.ToInt32(lbl.Name.Substring(3));
            }
        }
        /// <summary>
        /// Places slot tiles in a grid of settingModel.ColumnCount columns below the 60-pixel
        /// caption, and returns when there are no columns or no tiles. Pictures are square, as tall
        /// as a column is wide. For example, pnlSubGroup 561 px wide leaves 541 px; 3 columns give
        /// 180-pixel pictures and 175-pixel tiles. Tile i = 4 then lands in column 1, row 1, at x
        /// 180 and y panelHeight + 10 + 60.
        /// </summary>
        void SetSubGroupWidth()
        {
            int columnCount = settingModel.ColumnCount;
            if (columnCount == 0 || SubGroupPanels.Count == 0)
                return;
            int width = 0;
            width = pnlSubGroup.Width - 20;
            int column = 0;

            int picHeight = width / columnCount;
            // Every tile gets the same height, taken from the first slot's name and price labels.
            int panelHeight = picHeight + ComName[0].Height + ComPrice[0].Height;
            for (int i = 0; i < SubGroupPanels.Count; i++)
            {
                SubGroupPanels[i].Width = width / columnCount - 5;
                // The column counter returns to 0 after columnCount - 1; the cases cover columns 0
                // to 4.
                switch (column)
                {
                    case 0:
                        SubGroupPanels[i].Location = new Point(column * picHeight, (i / columnCount) * (panelHeight + 10) + 60);
                        SubGroupPanels[i].Height = panelHeight;
                        ComImage[i].Height = picHeight;
                        if (columnCount == 1) column = 0; else column = 1;
                        break;
                    case 1:
                        SubGroupPanels[i].Location = new Point(column * picHeight, (i / columnCount) * (panelHeight + 10) + 60);
                        SubGroupPanels[i].Height = panelHeight;
                        ComImage[i].Height = picHeight;
                        if (columnCount == 2) column = 0; else column = 2;
                        break;
                    case 2:
                        SubGroupPanels[i].Location = new Point(column * picHeight, (i / columnCount) * (panelHeight + 10) + 60);
                        SubGroupPanels[i].Height = panelHeight;
                        ComImage[i].Height = picHeight;
                        if (columnCount == 3) column = 0; else column = 3;
                        break;
                    case 3:
                        SubGroupPanels[i].Location = new Point(column * picHeight, (i / columnCount) * (panelHeight + 10) + 60);
                        SubGroupPanels[i].Height = panelHeight;
                        ComImage[i].Height = picHeight;
                        if (columnCount == 4) column = 0; else column = 4;
                        break;
                    case 4:
                        SubGroupPanels[i].Location = new Point(column * picHeight, (i / columnCount) * (panelHeight + 10) + 60);
                        SubGroupPanels[i].Height = panelHeight;
                        ComImage[i].Height = picHeight;
                        if (columnCount == 5) column = 0; else column = 5;
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads the groups and writes each caption and image onto the strip by position, so
        /// GroupName[i] and groupImage[i] must belong to groupList[i]. An empty ImagePath leaves
        /// the current picture. The old bitmap is disposed before the swap because a Bitmap loaded
        /// from a file keeps that file open.
        /// </summary>
        void SetGroupControlName()
        {
            groupList = GroupControlModel.Get();
            for (int i = 0; i < groupList.Count; i++)
            {
                string imagePath = groupList[i].ImagePath;
                GroupName[i].Text = groupList[i].Caption;
                if (imagePath != "")
                {
                    // Loaded before the old image is disposed, so a missing file throws here and
                    // leaves the old picture in place.
                    Bitmap img = new Bitmap(imagePath);
                    if (groupImage[i].Image != null)
                    {
                        groupImage[i].Image.Dispose();
                        groupImage[i].Image = null;
                    }
                    groupImage[i].Image = img;
                }
            }
        }

        /// <summary>
        /// Refreshes the shown group's caption and each slot's name, price and picture from the
        /// stored layout. A slot with ItemId 0 shows a placeholder name with its slot id and
        /// "0,000". Otherwise the name and the first SaleTable price come from lstCom, grouped by
        /// thousands, e.g. 1250000 shows as 1,250,000 where the culture groups with commas. Index i
        /// of ComName, ComPrice and ComImage must be the i-th slot as built by FillSubGroup.
        /// </summary>
        void SetSubGroupControlName()
        {
            groupList = GroupControlModel.Get();
            lblGroupCaption.Text = groupList.Find(x => x.Id == groupId).Caption;
            for (int i = 0; i < groupList.Find(x => x.Id == groupId).SubGroupControls.Count; i++)
            {
                int ItemId = groupList.Find(x => x.Id == groupId).SubGroupControls[i].ItemId;
                int subId = groupList.Find(x => x.Id == groupId).SubGroupControls[i].Id;
                if (ItemId != 0)
                {
                    // A failed lookup here usually means the commodity was assigned after the
                    // cache was loaded, so the list is reloaded once and the lookup retried. A
                    // second failure shows the slot placeholder.
                    try
                    {
                        ComName[i].Text = lstCom.Find(x => x.ID == ItemId).Name;
                        ComPrice[i].Text = lstCom.Find(x => x.ID == ItemId).SaleTable[0].Price.ToString("###,###");
                    }
                    catch
                    {
                        lstCom = CommodityBLL.GetList(ConnectionString);
                        try
                        {
                            ComName[i].Text = lstCom.Find(x => x.ID == ItemId).Name;
                            ComPrice[i].Text = lstCom.Find(x => x.ID == ItemId).SaleTable[0].Price.ToString("###,###");
                        }
                        catch
                        {
                            ComName[i].Text = "کالای " + subId.ToString();
                            ComPrice[i].Text = "0,000";
                        }
                    }
                }
                else
                {
                    ComName[i].Text = "کالای " + subId.ToString();
                    ComPrice[i].Text = "0,000";
                }
                string imagePath = groupList.Find(x => x.Id == groupId).SubGroupControls[i].ImagePath;
                if (imagePath != "")
                {
                    Bitmap img = new Bitmap(imagePath);
                    if (ComImage[i].Image != null)
                    {
                        ComImage[i].Image.Dispose();
                        ComImage[i].Image = null;
                    }
                    ComImage[i].Image = img;
                }
            }
        }
        /// <summary>
        /// Checks image size in whole kilobytes: 512,000 bytes gives 500 and passes, while 513,024
        /// bytes gives 501 and is refused with a dialog. An unreadable file returns false without a
        /// dialog.
        /// </summary>
        bool OpenFile(string fileName)
        {
            try
            {
                FileInfo info = new FileInfo(fileName);
                long size = info.Length;
                if ((size / 1024) > 500)
                {
                    string message = "سایز فایل انتخابی باید کمتر از 500 کیلوبایت باشد";
                    FrmMessageOk _frmMessageOk = new FrmMessageOk();
                    _frmMessageOk.message = message;
                    _frmMessageOk.caption = "خطای ذخیره اطلاعات";
                    _frmMessageOk.font = softFont;
                    _frmMessageOk.iconText = "times-circle";
                    _frmMessageOk.iconColor = Color.Red;
                    _frmMessageOk.Width = 480;
                    _frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(_frmMessageOk);
                    _frmMessageOk.ShowDialog();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the picked image to GroupImage/{groupId}.jpg, records that path on the group,
        /// saves, and shows it. The old image is disposed first because a Bitmap loaded from the
        /// same path keeps the file open, and File.Copy could not overwrite it then. groupImage is
        /// indexed by groupId - 1, so group ids must follow strip order from 1.
        /// </summary>
        bool AddGroupImage()
        {
            OpenFileDialog o = new OpenFileDialog();
            if (o.ShowDialog() == DialogResult.OK)
            {
                if (OpenFile(o.FileName))
                {
                    string from = o.FileName;
                    // The name always ends in .jpg; Bitmap reads the format from the file content,
                    // not the extension.
                    string to = $"{Application.StartupPath}/KioskImage/GroupImage/{groupId.ToString()}.jpg";
                    try
                    {
                        groupImage[groupId - 1].Image?.Dispose();
                        groupImage[groupId - 1].Image = null;
                        Directory.CreateDirectory(Path.GetDirectoryName(to));
                        File.Copy(from, to, true);

                        groupList.Find(x => x.Id == groupId).ImagePath = to;
                        GroupControlModel.Set(groupList);
                        // Reloaded after Set so the in-memory list matches what was stored.
                        groupList = GroupControlModel.Get();
                        Bitmap image = new Bitmap(to);
                        groupImage[groupId - 1].Image = image;
                    }
                    catch
                    {
                        return false;
                    }
                    // Returns false when the copy or the save failed inside the try.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same flow as AddGroupImage for one slot, stored as SubGroupImage/{groupId}/{itemId}.jpg.
        /// The caller passes subGroupId, so the file name, the ComImage index itemId - 1 and the
        /// model lookup all refer to the same slot.
        /// </summary>
        bool AddComImage(int itemId)
        {
            if (!Directory.Exists($"{Application.StartupPath}/KioskImage/SubGroupImage/{groupId.ToString()}"))
                Directory.CreateDirectory($"{Application.StartupPath}/KioskImage/SubGroupImage/{groupId.ToString()}");

            OpenFileDialog o = new OpenFileDialog();
            if (o.ShowDialog() == DialogResult.OK)
            {
                if (OpenFile(o.FileName))
                {
                    string from = o.FileName;
                    string to = $"{Application.StartupPath}/KioskImage/SubGroupImage/{groupId.ToString()}/{itemId.ToString()}.jpg";
                    try
                    {
                        // Released before the copy so an existing file at the target path can be
                        // overwritten.
                        ComImage[itemId - 1].Image?.Dispose();
                        ComImage[itemId - 1].Image = null;
                        File.Copy(from, to, true);

                        groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ImagePath = to;
                        GroupControlModel.Set(groupList);
                        groupList = GroupControlModel.Get();
                        Bitmap image = new Bitmap(to);
                        ComImage[itemId - 1].Image = image;
                    }
                    catch
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Points the right-clicked slot at the shared Default.png, shows it, saves, then deletes
        /// the old file. The old path is read before the change. The old bitmap is disposed before
        /// File.Delete so that file is no longer held open.
        /// </summary>
        void DeleteComImage()
        {
            string path = groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ImagePath;
            //Set Default Image
            string defaultImage = $"{Application.StartupPath}/KioskImage/SubGroupImage/Default.png";
            groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ImagePath = defaultImage;
            Bitmap image = new Bitmap(defaultImage);
            if (ComImage[subGroupId - 1].Image != null)
            {
                ComImage[subGroupId - 1].Image.Dispose();
                ComImage[subGroupId - 1].Image = null;
            }
            ComImage[subGroupId - 1].Image = image;

            GroupControlModel.Set(groupList);
            groupList = GroupControlModel.Get();

            // The shared default image is never deleted.
            if (!string.Equals(path, defaultImage, StringComparison.OrdinalIgnoreCase))
                File.Delete(path);
        }
        /// <summary>
        /// Group version of DeleteComImage. The old path is taken from the in-memory list before it
        /// is reloaded, and the change is applied to the freshly loaded list before saving.
        /// </summary>
        void DeleteGroupImage()
        {
            string path = groupList.Find(x => x.Id == groupId).ImagePath;
            //Set Default Image
            string defaultImage = $"{Application.StartupPath}/KioskImage/GroupImage/Default.png";
            groupList = GroupControlModel.Get();
            groupList.Find(x => x.Id == groupId).ImagePath = defaultImage;

            Bitmap image = new Bitmap(defaultImage);
            if (groupImage[groupId - 1].Image != null)
            {
                groupImage[groupId - 1].Image.Dispose();
                groupImage[groupId - 1].Image = null;
            }
            groupImage[groupId - 1].Image = image;

            GroupControlModel.Set(groupList);
            groupList = GroupControlModel.Get();

            if (!string.Equals(path, defaultImage, StringComparison.OrdinalIgnoreCase))
                File.Delete(path);
        }
        void ComImg_DoubleClick(object sender, EventArgs e)
        {
        }
        void TxtQnt_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A label named "Inc7" gives slot 7, whose quantity box is Qnt[6]. Empty text becomes 1
        /// and "3" becomes "4". Text that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        void btnInc_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            int id = Convert.ToInt32(lbl.Name.Substring(3, lbl.Name.Length - 3)); //Id
            int ItemId = groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == id).ItemId;

            TextBox txt = new TextBox();
            txt = Qnt[id - 1];
            int value = 0;
            if (txt.Text != "")
            {
                value = Convert.ToInt32(txt.Text) + 1;
            }
            else
            {
                value = 1;
            }
            txt.Text = value.ToString();
        }
        /// <summary>
        /// "Dec7" gives slot 7. A quantity above 1 drops by one, 1 clears the box, and an empty box
        /// stays empty, so the lowest amount shown is blank rather than 0.
        /// </summary>
        void btnDec_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            int id = Convert.ToInt32(lbl.Name.Substring(3, lbl.Name.Length - 3)); //Id
            int ItemId = groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == id).ItemId;
            TextBox txt = new TextBox();
            txt = Qnt[id - 1];
            int value = 0;
            if (txt.Text != "")
            {
                if (Convert.ToInt32(txt.Text) > 1)
                {
                    value = Convert.ToInt32(txt.Text) - 1;
                    txt.Text = value.ToString();
                }
                else
                {
                    txt.Text = "";
                }
            }
        }
        /// <summary>
        /// A left click switches the slot area to this group. Current slot bitmaps are disposed so
        /// their files are released, groupId is read from the picture's Name, then tiles are built
        /// and laid out. That order matters because SetSubGroupWidth sizes the tiles FillSubGroup
        /// creates. A right click only records groupId for the cmsGroup actions.
        /// </summary>
        void Group_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (var item in ComImage)
                {
                    if (item.Image != null)
                        item.Image.Dispose();
                    item.Image = null;
                }
                PictureBox pb = (PictureBox)sender;
                groupId = Convert.ToInt32(pb.Name);
                FillSubGroup();
                SetSubGroupWidth();
            }
            if (e.Button == MouseButtons.Right)
            {
                PictureBox pb = (PictureBox)sender;
                groupId = Convert.ToInt32(pb.Name);
            }
        }
        /// <summary>
        /// After confirmation, reloads the stored layout, clears the right-clicked slot's item id,
        /// name and type, saves, and repaints so the slot shows its placeholder. The slot's picture
        /// is left as it is.
        /// </summary>
        void tsItemDelete_Click(object sender, EventArgs e)
        {
            FrmMessageDelete _frmMessageDelete = new FrmMessageDelete();
            _frmMessageDelete.ShowDialog();
            if (_frmMessageDelete.DialogResult == DialogResult.Yes)
            {
                groupList = GroupControlModel.Get();
                groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ItemId = 0;
                groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ItemName = "";
                groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ItemType = "";
                GroupControlModel.Set(groupList);
                SetSubGroupControlName();
            }
        }
        void tsGroupDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// AddComImage may dispose the shown picture before failing, so a failure reloads and
        /// repaints the slot area to restore the pictures. On success AddComImage has already set
        /// the new image.
        /// </summary>
        void tsComImageAdd_Click(object sender, EventArgs e)
        {
            bool result = AddComImage(subGroupId);
            if (!result)
            {
                groupList = GroupControlModel.Get();
                SetSubGroupControlName();
            }
        }
        void tsComImageDelete_Click(object sender, EventArgs e)
        {
            DeleteComImage();
        }
        /// <summary>
        /// On success the strip is repainted from the saved list.
        /// </summary>
        void tsGroupImageAdd_Click(object sender, EventArgs e)
        {
            bool result = AddGroupImage();
            if (result)
            {
                groupList = GroupControlModel.Get();
                SetGroupControlName();
            }
        }
        /// <summary>
        /// Opens the group dialog with the right-clicked groupId. On OK, the strip's captions and
        /// images are refreshed from storage.
        /// </summary>
        void tsGroupAdd_Click(object sender, EventArgs e)
        {
            FrmKioskGroupAdd frm = new FrmKioskGroupAdd();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.groupId = groupId;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetGroupControlName();
        }
        /// <summary>
        /// Opens the commodity search for the right-clicked slot in the current group. On OK,
        /// SetSubGroupControlName reloads the stored layout, so whatever the dialog saved appears
        /// in the slot.
        /// </summary>
        void tsCommodityAdd_Click(object sender, EventArgs e)
        {
            FrmSearchSmall _frmSearchTable = new FrmSearchSmall();
            CommonSetting.FormSetting(_frmSearchTable);
            _frmSearchTable.ConnectionString = ConnectionString;
            _frmSearchTable.groupId = groupId;
            _frmSearchTable.subGroupId = subGroupId;
            _frmSearchTable.ItemType = "Commodity";
            _frmSearchTable.IsKiosk = true;
            _frmSearchTable.ShowDialog();
            if (_frmSearchTable.DialogResult == DialogResult.OK)
                SetSubGroupControlName();
        }
        /// <summary>
        /// Order matters here. Settings are read before FillGroup, which styles captions from
        /// settingModel, and lstCom is filled before any slot is named. With no stored settings
        /// only a message is shown, leaving the group strip empty and the video idle.
        /// </summary>
        void FrmKioskPanelDesign_Load(object sender, EventArgs e)
        {
            SetPanelSize();
            settingModel = KioskSettingModel.Get();
            if (settingModel == null)
            {
                string message = "برای استفاده از کیوسک ابتدا باید از قسمت تنظیمات، تنظیمات اولیه را انجام دهید";
                FrmMessageOk _frmMessageOk = new FrmMessageOk();
                _frmMessageOk.message = message;
                _frmMessageOk.caption = "تنظیمات کیوسک";
                _frmMessageOk.font = softFont;
                _frmMessageOk.iconText = "info-circle";
                _frmMessageOk.iconColor = Color.Blue;
                _frmMessageOk.Width = 480;
                _frmMessageOk.Height = 220;
                CommonSetting.FormSetting(_frmMessageOk);
                _frmMessageOk.ShowDialog();
            }
            else
            {
                lstCom = CommodityBLL.GetList(ConnectionString);
                FillGroup();
                cmsGroup.Font = softFont;
                cmsSubGroup.Font = softFont;
                GetVideoFiles();
            }
        }
        void tsGroupImageDelete_Click(object sender, EventArgs e)
        {
            DeleteGroupImage();
        }
        /// <summary>
        /// Hands the progress bar to KioskImageManager.UploadKiosk so it can show progress.
        /// </summary>
        void btnUpload_Click(object sender, EventArgs e)
        {
            KioskImageManager.UploadKiosk(progressBar1);
        }
        /// <summary>
        /// Disposes the designer container, which owns both context menus and the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the fixed layout: an upload bar docked at the bottom with a spacer above it, and
        /// a design area holding the video panel on top, the group strip under it, and the detail
        /// area below. In the detail area the slot panel docks right and the order panel fills the
        /// rest. It also wires every menu, timer and player handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKioskPanelDesign));
            this.pnlUpload = new System.Windows.Forms.Panel();
            this.btnUpload = new System.Windows.Forms.Label();
            this.pnlDis = new System.Windows.Forms.Panel();
            this.pnlDesign = new System.Windows.Forms.Panel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.pnlSubGroup = new System.Windows.Forms.Panel();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.pnlMoviePlayer = new System.Windows.Forms.Panel();
            this.VideoPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.btnAddVideoFile = new System.Windows.Forms.Button();
            this.cmsSubGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsCommodityAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsComImageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsComImageDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsGroupAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupImageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupImageDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.pnlUpload.SuspendLayout();
            this.pnlDesign.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.pnlMoviePlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VideoPlayer)).BeginInit();
            this.cmsSubGroup.SuspendLayout();
            this.cmsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUpload
            // 
            this.pnlUpload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUpload.Controls.Add(this.progressBar1);
            this.pnlUpload.Controls.Add(this.btnUpload);
            this.pnlUpload.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUpload.Location = new System.Drawing.Point(0, 933);
            this.pnlUpload.Name = "pnlUpload";
            this.pnlUpload.Size = new System.Drawing.Size(760, 58);
            this.pnlUpload.TabIndex = 0;
            // 
            // btnUpload
            // 
            this.btnUpload.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpload.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpload.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnUpload.Location = new System.Drawing.Point(0, 0);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(85, 56);
            this.btnUpload.TabIndex = 3;
            this.btnUpload.Text = "upload";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pnlDis
            // 
            this.pnlDis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDis.Location = new System.Drawing.Point(0, 919);
            this.pnlDis.Name = "pnlDis";
            this.pnlDis.Size = new System.Drawing.Size(760, 14);
            this.pnlDis.TabIndex = 1;
            // 
            // pnlDesign
            // 
            this.pnlDesign.Controls.Add(this.pnlDetail);
            this.pnlDesign.Controls.Add(this.pnlGroup);
            this.pnlDesign.Controls.Add(this.pnlMoviePlayer);
            this.pnlDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesign.Location = new System.Drawing.Point(0, 0);
            this.pnlDesign.Name = "pnlDesign";
            this.pnlDesign.Size = new System.Drawing.Size(760, 919);
            this.pnlDesign.TabIndex = 2;
            // 
            // pnlDetail
            // 
            this.pnlDetail.AutoScroll = true;
            this.pnlDetail.Controls.Add(this.pnlOrder);
            this.pnlDetail.Controls.Add(this.pnlSubGroup);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.Location = new System.Drawing.Point(0, 459);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(760, 460);
            this.pnlDetail.TabIndex = 6;
            // 
            // pnlOrder
            // 
            this.pnlOrder.AutoScroll = true;
            this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOrder.Location = new System.Drawing.Point(0, 0);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(199, 460);
            this.pnlOrder.TabIndex = 4;
            // 
            // pnlSubGroup
            // 
            this.pnlSubGroup.AutoScroll = true;
            this.pnlSubGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSubGroup.Location = new System.Drawing.Point(199, 0);
            this.pnlSubGroup.Name = "pnlSubGroup";
            this.pnlSubGroup.Size = new System.Drawing.Size(561, 460);
            this.pnlSubGroup.TabIndex = 2;
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroup.Location = new System.Drawing.Point(0, 301);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(760, 158);
            this.pnlGroup.TabIndex = 5;
            // 
            // pnlMoviePlayer
            // 
            this.pnlMoviePlayer.Controls.Add(this.VideoPlayer);
            this.pnlMoviePlayer.Controls.Add(this.btnAddVideoFile);
            this.pnlMoviePlayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoviePlayer.Location = new System.Drawing.Point(0, 0);
            this.pnlMoviePlayer.Name = "pnlMoviePlayer";
            this.pnlMoviePlayer.Size = new System.Drawing.Size(760, 301);
            this.pnlMoviePlayer.TabIndex = 4;
            // 
            // VideoPlayer
            // 
            this.VideoPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VideoPlayer.Enabled = true;
            this.VideoPlayer.Location = new System.Drawing.Point(0, 0);
            this.VideoPlayer.Name = "VideoPlayer";
            this.VideoPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("VideoPlayer.OcxState")));
            this.VideoPlayer.Size = new System.Drawing.Size(760, 269);
            this.VideoPlayer.TabIndex = 0;
            this.VideoPlayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.MediaPlayerStateChangeEvent);
            // 
            // btnAddVideoFile
            // 
            this.btnAddVideoFile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddVideoFile.Location = new System.Drawing.Point(0, 269);
            this.btnAddVideoFile.Name = "btnAddVideoFile";
            this.btnAddVideoFile.Size = new System.Drawing.Size(760, 32);
            this.btnAddVideoFile.TabIndex = 1;
            this.btnAddVideoFile.Text = "افزودن فایل تصویری";
            this.btnAddVideoFile.UseVisualStyleBackColor = true;
            this.btnAddVideoFile.Click += new System.EventHandler(this.btnAddVideoFile_Click);
            // 
            // cmsSubGroup
            // 
            this.cmsSubGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCommodityAdd,
            this.tsItemDelete,
            this.tsComImageAdd,
            this.tsComImageDelete});
            this.cmsSubGroup.Name = "cmsGroup";
            this.cmsSubGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsSubGroup.Size = new System.Drawing.Size(167, 92);
            // 
            // tsCommodityAdd
            // 
            this.tsCommodityAdd.Name = "tsCommodityAdd";
            this.tsCommodityAdd.Size = new System.Drawing.Size(166, 22);
            this.tsCommodityAdd.Text = "تخصیص کالا";
            this.tsCommodityAdd.Click += new System.EventHandler(this.tsCommodityAdd_Click);
            // 
            // tsItemDelete
            // 
            this.tsItemDelete.Name = "tsItemDelete";
            this.tsItemDelete.Size = new System.Drawing.Size(166, 22);
            this.tsItemDelete.Text = "حذف کالا";
            this.tsItemDelete.Click += new System.EventHandler(this.tsItemDelete_Click);
            // 
            // tsComImageAdd
            // 
            this.tsComImageAdd.Name = "tsComImageAdd";
            this.tsComImageAdd.Size = new System.Drawing.Size(166, 22);
            this.tsComImageAdd.Text = "تخصیص عکس کالا";
            this.tsComImageAdd.Click += new System.EventHandler(this.tsComImageAdd_Click);
            // 
            // tsComImageDelete
            // 
            this.tsComImageDelete.Name = "tsComImageDelete";
            this.tsComImageDelete.Size = new System.Drawing.Size(166, 22);
            this.tsComImageDelete.Text = "حذف عکس کالا";
            this.tsComImageDelete.Click += new System.EventHandler(this.tsComImageDelete_Click);
            // 
            // cmsGroup
            // 
            this.cmsGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsGroupAdd,
            this.tsGroupDelete,
            this.tsGroupImageAdd,
            this.tsGroupImageDelete});
            this.cmsGroup.Name = "cmsGroup";
            this.cmsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsGroup.Size = new System.Drawing.Size(138, 92);
            // 
            // tsGroupAdd
            // 
            this.tsGroupAdd.Name = "tsGroupAdd";
            this.tsGroupAdd.Size = new System.Drawing.Size(137, 22);
            this.tsGroupAdd.Text = "افزودن گروه";
            this.tsGroupAdd.Click += new System.EventHandler(this.tsGroupAdd_Click);
            // 
            // tsGroupDelete
            // 
            this.tsGroupDelete.Name = "tsGroupDelete";
            this.tsGroupDelete.Size = new System.Drawing.Size(137, 22);
            this.tsGroupDelete.Text = "حذف گروه";
            this.tsGroupDelete.Click += new System.EventHandler(this.tsGroupDelete_Click);
            // 
            // tsGroupImageAdd
            // 
            this.tsGroupImageAdd.Name = "tsGroupImageAdd";
            this.tsGroupImageAdd.Size = new System.Drawing.Size(137, 22);
            this.tsGroupImageAdd.Text = "افزودن عکس";
            this.tsGroupImageAdd.Click += new System.EventHandler(this.tsGroupImageAdd_Click);
            // 
            // tsGroupImageDelete
            // 
            this.tsGroupImageDelete.Name = "tsGroupImageDelete";
            this.tsGroupImageDelete.Size = new System.Drawing.Size(137, 22);
            this.tsGroupImageDelete.Text = "حذف عکس";
            this.tsGroupImageDelete.Click += new System.EventHandler(this.tsGroupImageDelete_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.TimerEvent);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(85, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(673, 56);
            this.progressBar1.TabIndex = 4;
            // 
            // FrmKioskPanelDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 991);
            this.Controls.Add(this.pnlDesign);
            this.Controls.Add(this.pnlDis);
            this.Controls.Add(this.pnlUpload);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmKioskPanelDesign";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "طراحی کیوسک سفارشگیر";
            this.Load += new System.EventHandler(this.FrmKioskPanelDesign_Load);
            this.pnlUpload.ResumeLayout(false);
            this.pnlDesign.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlMoviePlayer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VideoPlayer)).EndInit();
            this.cmsSubGroup.ResumeLayout(false);
            this.cmsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
