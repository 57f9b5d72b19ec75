/*
 * A Windows Forms panel with two Syncfusion data-bound grids: gbgKBNR edits rows of the List table
 * in dsKbnrData, and gbgPNROverview shows PnrList rows from dsPnrDataShow for the KBNR row chosen
 * in the first grid. The page and picture text boxes feed CurrentListPage and CurrentListPicture.
 * Those properties, like CurrentListID, call LoadData only when the new value differs from the one
 * LoadData last recorded. Double-clicking the KBNR grid, or entering the PNR grid when no refill
 * has just run, calls showPnrDetail to refill PnrList. When either grid moves onto its empty
 * append row, key fields are prefilled, and the validation and row-leave handlers refuse an empty
 * Kbnr or Pnr cell.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Data.Odbc;
using NetCat;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;

namespace WindowsApplication27
{
    public class KBNRDataPanel : DataPanelBase
    {
        /// <summary>
        /// Set by showPnrDetail and read and cleared by gbgPNROverview_Enter, so the focus change
        /// that follows a double-click on the KBNR grid does not refill PnrList a second time.
        /// </summary>
        private bool actualDataPnr;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gbgKBNR;
        public System.Windows.Forms.Panel PanelFiltr;
        /// <summary>
        /// A four-column scratch table: column "0" is Int32 and "1" to "3" are strings. Only
        /// showPnrDetail and the Pnr validation handler fill it; they add rows and never clear it.
        /// </summary>
        private System.Data.DataTable dtPnr;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Label lblPicture;
        private System.Windows.Forms.TextBox tbPage;
        private System.Windows.Forms.TextBox tbPicture;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel KBNRInfoMiddlePanel;
        private System.Windows.Forms.Panel KBNRInfoPanel;
        private System.Windows.Forms.Label lblKatalog;
        private System.Windows.Forms.Label lblKBNR;
        private System.Windows.Forms.Label lblKatalogNameInfo;
        private System.Windows.Forms.Label lblKBNRID;
        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.Label lblSuffix;
        private System.Windows.Forms.Label lblPrefixInfo;
        private System.Windows.Forms.Label lblSuffixInfo;
        /// <summary>
        /// The current filter triple (list id, page, picture) as set through the public properties.
        /// </summary>
        private int currentListId = 0;
        private int currentPage = 0;
        private int currentPicture = 0;
        /// <summary>
        /// The triple as last recorded by LoadData or LoadKbnrFilteredData. Each property setter
        /// compares against it to decide whether a reload is due.
        /// </summary>
        private int previousListId = 0;
        private int previousPage = 0;
        private int previousPicture = 0;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcVK;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcCurrency;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcSpacerPNR;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gbgPNROverview;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcCountrySize;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcColorDescription;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcListIDPnr;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcKbnrPnr;
        private dsKbnrData dsKbnrData;
        private DSPnrDataShow dsPnrDataShow;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcPNRNumber;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcPnrName;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcSize;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcColor;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcPNRPrice;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcCurrencyCode;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcPNR;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcSizeOrder;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcAusverkauft;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcFixprice;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcKBNR;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcSuffix;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcBestellSet;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcPage;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcPicture;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcWerbeflaeche;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gbcShop;
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public KBNRDataPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Keeps a 5-pixel gap on the right edge of the docked content.
            base.DockPadding.Right = 5;

            // dtPnr must exist before any grid event can fire, because showPnrDetail and the
            // validation handler write into it.
            dtPnr = new DataTable();
            actualDataPnr = false;

            // Index 7 is gbcPNR when the PNR grid's bound columns are counted from 1 in their
            // AddRange order. The PNR handlers below use the same numbering: 2 to 4 for name, size
            // and color, and 10 and 11 for the list id and KBNR.
            this.gbgPNROverview.SetColHidden(7, 7, true); // skry řadu PNR 

            // The column types must match what is stored later: an int in column 0 (read back with
            // an (int) cast) and text in columns 1 to 3.
            dtPnr.Columns.Add(new DataColumn("0", System.Type.GetType("System.Int32")));
            dtPnr.Columns.Add(new DataColumn("1", System.Type.GetType("System.String")));
            dtPnr.Columns.Add(new DataColumn("2", System.Type.GetType("System.String")));
            dtPnr.Columns.Add(new DataColumn("3", System.Type.GetType("System.String")));
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only on an explicit Dispose are the designer-owned components released. The base
            // class still runs on both paths.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
		
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KBNRDataPanel));
            this.gbgKBNR = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.dsKbnrData = new dsKbnrData();
            this.gbcKBNR = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcSuffix = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcBestellSet = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcPage = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcPicture = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcWerbeflaeche = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcShop = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.PanelFiltr = new System.Windows.Forms.Panel();
            this.tbPicture = new System.Windows.Forms.TextBox();
            this.tbPage = new System.Windows.Forms.TextBox();
            this.lblPicture = new System.Windows.Forms.Label();
            this.lblPage = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.KBNRInfoMiddlePanel = new System.Windows.Forms.Panel();
            this.gbgPNROverview = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.dsPnrDataShow = new DSPnrDataShow();
            this.gbcPNRNumber = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcPnrName = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcSize = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcColor = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcPNRPrice = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcCurrencyCode = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcPNR = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcSizeOrder = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcAusverkauft = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcFixprice = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.KBNRInfoPanel = new System.Windows.Forms.Panel();
            this.lblSuffixInfo = new System.Windows.Forms.Label();
            this.lblPrefixInfo = new System.Windows.Forms.Label();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.lblKBNRID = new System.Windows.Forms.Label();
            this.lblKatalogNameInfo = new System.Windows.Forms.Label();
            this.lblKBNR = new System.Windows.Forms.Label();
            this.lblKatalog = new System.Windows.Forms.Label();
            this.gbcCountrySize = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcColorDescription = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcListIDPnr = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcKbnrPnr = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcVK = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcCurrency = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gbcSpacerPNR = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gbgKBNR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKbnrData)).BeginInit();
            this.PanelFiltr.SuspendLayout();
            this.KBNRInfoMiddlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbgPNROverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPnrDataShow)).BeginInit();
            this.KBNRInfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbgKBNR
            // 
            this.gbgKBNR.AccessibleDescription = resources.GetString("gbgKBNR.AccessibleDescription");
            this.gbgKBNR.AccessibleName = resources.GetString("gbgKBNR.AccessibleName");
            this.gbgKBNR.ActivateCurrentCellBehavior = GridCellActivateAction.DblClickOnCell;
            this.gbgKBNR.AllowDragSelectedCols = true;
            this.gbgKBNR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbgKBNR.Anchor")));
            this.gbgKBNR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbgKBNR.BackgroundImage")));
            this.gbgKBNR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gbgKBNR.DataMember = "List";
            this.gbgKBNR.DataSource = this.dsKbnrData;
            this.gbgKBNR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbgKBNR.Dock")));
            this.gbgKBNR.Enabled = ((bool)(resources.GetObject("gbgKBNR.Enabled")));
            this.gbgKBNR.Font = ((System.Drawing.Font)(resources.GetObject("gbgKBNR.Font")));
            this.gbgKBNR.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.gbcKBNR,
            this.gbcSuffix,
            this.gbcBestellSet,
            this.gbcPage,
            this.gbcPicture,
            this.gbcWerbeflaeche,
            this.gbcShop});
            this.gbgKBNR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbgKBNR.ImeMode")));
            this.gbgKBNR.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this.gbgKBNR.Location = ((System.Drawing.Point)(resources.GetObject("gbgKBNR.Location")));
            this.gbgKBNR.Name = "gbgKBNR";
            this.gbgKBNR.Properties.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gbgKBNR.Properties.RowHeaders = false;
            this.gbgKBNR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbgKBNR.RightToLeft")));
            this.gbgKBNR.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
            this.gbgKBNR.Size = ((System.Drawing.Size)(resources.GetObject("gbgKBNR.Size")));
            this.gbgKBNR.SortBehavior = GridSortBehavior.DoubleClick;
            this.gbgKBNR.TabIndex = ((int)(resources.GetObject("gbgKBNR.TabIndex")));
            this.gbgKBNR.Text = resources.GetString("gbgKBNR.Text");
            this.gbgKBNR.ThemesEnabled = true;
            this.gbgKBNR.Visible = ((bool)(resources.GetObject("gbgKBNR.Visible")));
            this.gbgKBNR.DoubleClick += new System.EventHandler(this.gbgKBNR_DoubleClick);
            this.gbgKBNR.CurrentCellValidating += new System.ComponentModel.CancelEventHandler(this.gbgKBNR_CurrentCellValidating);
            this.gbgKBNR.CellDoubleClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gbgKBNR_CellDoubleClick);
            this.gbgKBNR.RowLeave += new Syncfusion.Windows.Forms.Grid.GridRowEventHandler(this.gbgKBNR_RowLeave);
            this.gbgKBNR.SizeChanged += new System.EventHandler(this.gbgSizeChanged);
            this.gbgKBNR.PrepareViewStyleInfo += new Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventHandler(this.gbgSetViewStyle);
            this.gbgKBNR.CurrentCellMoved += new Syncfusion.Windows.Forms.Grid.GridCurrentCellMovedEventHandler(this.gbgKBNR_CurrentCellMoved);
            // 
            // dsKbnrData
            // 
            this.dsKbnrData.DataSetName = "dsKbnrData";
            this.dsKbnrData.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // gbcKBNR
            // 
            this.gbcKBNR.HeaderText = resources.GetString("gbcKBNR.HeaderText");
            this.gbcKBNR.MappingName = resources.GetString("gbcKBNR.MappingName");
            this.gbcKBNR.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            // 
            // gbcSuffix
            // 
            this.gbcSuffix.HeaderText = resources.GetString("gbcSuffix.HeaderText");
            this.gbcSuffix.MappingName = resources.GetString("gbcSuffix.MappingName");
            this.gbcSuffix.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            // 
            // gbcBestellSet
            // 
            this.gbcBestellSet.HeaderText = resources.GetString("gbcBestellSet.HeaderText");
            this.gbcBestellSet.MappingName = resources.GetString("gbcBestellSet.MappingName");
            this.gbcBestellSet.StyleInfo.CellType = "TextBox";
            this.gbcBestellSet.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            // 
            // gbcPage
            // 
            this.gbcPage.HeaderText = resources.GetString("gbcPage.HeaderText");
            this.gbcPage.MappingName = resources.GetString("gbcPage.MappingName");
            this.gbcPage.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            // 
            // gbcPicture
            // 
            this.gbcPicture.HeaderText = resources.GetString("gbcPicture.HeaderText");
            this.gbcPicture.MappingName = resources.GetString("gbcPicture.MappingName");
            this.gbcPicture.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            // 
            // gbcWerbeflaeche
            // 
            this.gbcWerbeflaeche.HeaderText = resources.GetString("gbcWerbeflaeche.HeaderText");
            this.gbcWerbeflaeche.MappingName = resources.GetString("gbcWerbeflaeche.MappingName");
            this.gbcWerbeflaeche.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            // 
            // gbcShop
            // 
            this.gbcShop.HeaderText = resources.GetString("gbcShop.HeaderText");
            this.gbcShop.MappingName = resources.GetString("gbcShop.MappingName");
            this.gbcShop.StyleInfo.CellType = "ComboBox";
            this.gbcShop.StyleInfo.DataSource = this.dsKbnrData.Shop;
            this.gbcShop.StyleInfo.DisplayMember = "Legend";
            this.gbcShop.StyleInfo.DropDownStyle = GridDropDownStyle.Exclusive;
            this.gbcShop.StyleInfo.Enabled = true;
            this.gbcShop.StyleInfo.ValueMember = "Shop";
            // 
            // PanelFiltr
            // 
            this.PanelFiltr.AccessibleDescription = resources.GetString("PanelFiltr.AccessibleDescription");
            this.PanelFiltr.AccessibleName = resources.GetString("PanelFiltr.AccessibleName");
            this.PanelFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("PanelFiltr.Anchor")));
            this.PanelFiltr.AutoScroll = ((bool)(resources.GetObject("PanelFiltr.AutoScroll")));
            this.PanelFiltr.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("PanelFiltr.AutoScrollMargin")));
            this.PanelFiltr.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("PanelFiltr.AutoScrollMinSize")));
            this.PanelFiltr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelFiltr.BackgroundImage")));
            this.PanelFiltr.Controls.Add(this.tbPicture);
            this.PanelFiltr.Controls.Add(this.tbPage);
            this.PanelFiltr.Controls.Add(this.lblPicture);
            this.PanelFiltr.Controls.Add(this.lblPage);
            this.PanelFiltr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("PanelFiltr.Dock")));
            this.PanelFiltr.Enabled = ((bool)(resources.GetObject("PanelFiltr.Enabled")));
            this.PanelFiltr.Font = ((System.Drawing.Font)(resources.GetObject("PanelFiltr.Font")));
            this.PanelFiltr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("PanelFiltr.ImeMode")));
            this.PanelFiltr.Location = ((System.Drawing.Point)(resources.GetObject("PanelFiltr.Location")));
            this.PanelFiltr.Name = "PanelFiltr";
            this.PanelFiltr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("PanelFiltr.RightToLeft")));
            this.PanelFiltr.Size = ((System.Drawing.Size)(resources.GetObject("PanelFiltr.Size")));
            this.PanelFiltr.TabIndex = ((int)(resources.GetObject("PanelFiltr.TabIndex")));
            this.PanelFiltr.Text = resources.GetString("PanelFiltr.Text");
            this.PanelFiltr.Visible = ((bool)(resources.GetObject("PanelFiltr.Visible")));
            // 
            // tbPicture
            // 
            this.tbPicture.AccessibleDescription = resources.GetString("tbPicture.AccessibleDescription");
            this.tbPicture.AccessibleName = resources.GetString("tbPicture.AccessibleName");
            this.tbPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbPicture.Anchor")));
            this.tbPicture.AutoSize = ((bool)(resources.GetObject("tbPicture.AutoSize")));
            this.tbPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbPicture.BackgroundImage")));
            this.tbPicture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbPicture.Dock")));
            this.tbPicture.Enabled = ((bool)(resources.GetObject("tbPicture.Enabled")));
            this.tbPicture.Font = ((System.Drawing.Font)(resources.GetObject("tbPicture.Font")));
            this.tbPicture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbPicture.ImeMode")));
            this.tbPicture.Location = ((System.Drawing.Point)(resources.GetObject("tbPicture.Location")));
            this.tbPicture.MaxLength = ((int)(resources.GetObject("tbPicture.MaxLength")));
            this.tbPicture.Multiline = ((bool)(resources.GetObject("tbPicture.Multiline")));
            this.tbPicture.Name = "tbPicture";
            this.tbPicture.PasswordChar = ((char)(resources.GetObject("tbPicture.PasswordChar")));
            this.tbPicture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbPicture.RightToLeft")));
            this.tbPicture.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbPicture.ScrollBars")));
            this.tbPicture.Size = ((System.Drawing.Size)(resources.GetObject("tbPicture.Size")));
            this.tbPicture.TabIndex = ((int)(resources.GetObject("tbPicture.TabIndex")));
            this.tbPicture.Text = resources.GetString("tbPicture.Text");
            this.tbPicture.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbPicture.TextAlign")));
            this.tbPicture.Visible = ((bool)(resources.GetObject("tbPicture.Visible")));
            this.tbPicture.WordWrap = ((bool)(resources.GetObject("tbPicture.WordWrap")));
            this.tbPicture.Leave += new System.EventHandler(this.PageOrPictureChanged);
            // 
            // tbPage
            // 
            this.tbPage.AccessibleDescription = resources.GetString("tbPage.AccessibleDescription");
            this.tbPage.AccessibleName = resources.GetString("tbPage.AccessibleName");
            this.tbPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbPage.Anchor")));
            this.tbPage.AutoSize = ((bool)(resources.GetObject("tbPage.AutoSize")));
            this.tbPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbPage.BackgroundImage")));
            this.tbPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbPage.Dock")));
            this.tbPage.Enabled = ((bool)(resources.GetObject("tbPage.Enabled")));
            this.tbPage.Font = ((System.Drawing.Font)(resources.GetObject("tbPage.Font")));
            this.tbPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbPage.ImeMode")));
            this.tbPage.Location = ((System.Drawing.Point)(resources.GetObject("tbPage.Location")));
            this.tbPage.MaxLength = ((int)(resources.GetObject("tbPage.MaxLength")));
            this.tbPage.Multiline = ((bool)(resources.GetObject("tbPage.Multiline")));
            this.tbPage.Name = "tbPage";
            this.tbPage.PasswordChar = ((char)(resources.GetObject("tbPage.PasswordChar")));
            this.tbPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbPage.RightToLeft")));
            this.tbPage.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbPage.ScrollBars")));
            this.tbPage.Size = ((System.Drawing.Size)(resources.GetObject("tbPage.Size")));
            this.tbPage.TabIndex = ((int)(resources.GetObject("tbPage.TabIndex")));
            this.tbPage.Text = resources.GetString("tbPage.Text");
            this.tbPage.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbPage.TextAlign")));
            this.tbPage.Visible = ((bool)(resources.GetObject("tbPage.Visible")));
            this.tbPage.WordWrap = ((bool)(resources.GetObject("tbPage.WordWrap")));
            this.tbPage.Leave += new System.EventHandler(this.PageOrPictureChanged);
            // 
            // lblPicture
            // 
            this.lblPicture.AccessibleDescription = resources.GetString("lblPicture.AccessibleDescription");
            this.lblPicture.AccessibleName = resources.GetString("lblPicture.AccessibleName");
            this.lblPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPicture.Anchor")));
            this.lblPicture.AutoSize = ((bool)(resources.GetObject("lblPicture.AutoSize")));
            this.lblPicture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPicture.Dock")));
            this.lblPicture.Enabled = ((bool)(resources.GetObject("lblPicture.Enabled")));
            this.lblPicture.Font = ((System.Drawing.Font)(resources.GetObject("lblPicture.Font")));
            this.lblPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPicture.Image")));
            this.lblPicture.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPicture.ImageAlign")));
            this.lblPicture.ImageIndex = ((int)(resources.GetObject("lblPicture.ImageIndex")));
            this.lblPicture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPicture.ImeMode")));
            this.lblPicture.Location = ((System.Drawing.Point)(resources.GetObject("lblPicture.Location")));
            this.lblPicture.Name = "lblPicture";
            this.lblPicture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPicture.RightToLeft")));
            this.lblPicture.Size = ((System.Drawing.Size)(resources.GetObject("lblPicture.Size")));
            this.lblPicture.TabIndex = ((int)(resources.GetObject("lblPicture.TabIndex")));
            this.lblPicture.Text = resources.GetString("lblPicture.Text");
            this.lblPicture.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPicture.TextAlign")));
            this.lblPicture.Visible = ((bool)(resources.GetObject("lblPicture.Visible")));
            // 
            // lblPage
            // 
            this.lblPage.AccessibleDescription = resources.GetString("lblPage.AccessibleDescription");
            this.lblPage.AccessibleName = resources.GetString("lblPage.AccessibleName");
            this.lblPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPage.Anchor")));
            this.lblPage.AutoSize = ((bool)(resources.GetObject("lblPage.AutoSize")));
            this.lblPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPage.Dock")));
            this.lblPage.Enabled = ((bool)(resources.GetObject("lblPage.Enabled")));
            this.lblPage.Font = ((System.Drawing.Font)(resources.GetObject("lblPage.Font")));
            this.lblPage.Image = ((System.Drawing.Image)(resources.GetObject("lblPage.Image")));
            this.lblPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPage.ImageAlign")));
            this.lblPage.ImageIndex = ((int)(resources.GetObject("lblPage.ImageIndex")));
            this.lblPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPage.ImeMode")));
            this.lblPage.Location = ((System.Drawing.Point)(resources.GetObject("lblPage.Location")));
            this.lblPage.Name = "lblPage";
            this.lblPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPage.RightToLeft")));
            this.lblPage.Size = ((System.Drawing.Size)(resources.GetObject("lblPage.Size")));
            this.lblPage.TabIndex = ((int)(resources.GetObject("lblPage.TabIndex")));
            this.lblPage.Text = resources.GetString("lblPage.Text");
            this.lblPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPage.TextAlign")));
            this.lblPage.Visible = ((bool)(resources.GetObject("lblPage.Visible")));
            // 
            // splitter1
            // 
            this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
            this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
            this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
            this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
            this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
            this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
            this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
            this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
            this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
            this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
            this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
            this.splitter1.Name = "splitter1";
            this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
            this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
            this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
            this.splitter1.TabStop = false;
            this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
            // 
            // KBNRInfoMiddlePanel
            // 
            this.KBNRInfoMiddlePanel.AccessibleDescription = resources.GetString("KBNRInfoMiddlePanel.AccessibleDescription");
            this.KBNRInfoMiddlePanel.AccessibleName = resources.GetString("KBNRInfoMiddlePanel.AccessibleName");
            this.KBNRInfoMiddlePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("KBNRInfoMiddlePanel.Anchor")));
            this.KBNRInfoMiddlePanel.AutoScroll = ((bool)(resources.GetObject("KBNRInfoMiddlePanel.AutoScroll")));
            this.KBNRInfoMiddlePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("KBNRInfoMiddlePanel.AutoScrollMargin")));
            this.KBNRInfoMiddlePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("KBNRInfoMiddlePanel.AutoScrollMinSize")));
            this.KBNRInfoMiddlePanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.KBNRInfoMiddlePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KBNRInfoMiddlePanel.BackgroundImage")));
            this.KBNRInfoMiddlePanel.Controls.Add(this.gbgPNROverview);
            this.KBNRInfoMiddlePanel.Controls.Add(this.KBNRInfoPanel);
            this.KBNRInfoMiddlePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("KBNRInfoMiddlePanel.Dock")));
            this.KBNRInfoMiddlePanel.Enabled = ((bool)(resources.GetObject("KBNRInfoMiddlePanel.Enabled")));
            this.KBNRInfoMiddlePanel.Font = ((System.Drawing.Font)(resources.GetObject("KBNRInfoMiddlePanel.Font")));
            this.KBNRInfoMiddlePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("KBNRInfoMiddlePanel.ImeMode")));
            this.KBNRInfoMiddlePanel.Location = ((System.Drawing.Point)(resources.GetObject("KBNRInfoMiddlePanel.Location")));
            this.KBNRInfoMiddlePanel.Name = "KBNRInfoMiddlePanel";
            this.KBNRInfoMiddlePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("KBNRInfoMiddlePanel.RightToLeft")));
            this.KBNRInfoMiddlePanel.Size = ((System.Drawing.Size)(resources.GetObject("KBNRInfoMiddlePanel.Size")));
            this.KBNRInfoMiddlePanel.TabIndex = ((int)(resources.GetObject("KBNRInfoMiddlePanel.TabIndex")));
            this.KBNRInfoMiddlePanel.Text = resources.GetString("KBNRInfoMiddlePanel.Text");
            this.KBNRInfoMiddlePanel.Visible = ((bool)(resources.GetObject("KBNRInfoMiddlePanel.Visible")));
            // 
            // gbgPNROverview
            // 
            this.gbgPNROverview.AccessibleDescription = resources.GetString("gbgPNROverview.AccessibleDescription");
            this.gbgPNROverview.AccessibleName = resources.GetString("gbgPNROverview.AccessibleName");
            this.gbgPNROverview.ActivateCurrentCellBehavior = GridCellActivateAction.DblClickOnCell;
            this.gbgPNROverview.AllowDragSelectedCols = true;
            this.gbgPNROverview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbgPNROverview.Anchor")));
            this.gbgPNROverview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbgPNROverview.BackgroundImage")));
            this.gbgPNROverview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gbgPNROverview.DataMember = "PnrList";
            this.gbgPNROverview.DataSource = this.dsPnrDataShow;
            this.gbgPNROverview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbgPNROverview.Dock")));
            this.gbgPNROverview.Enabled = ((bool)(resources.GetObject("gbgPNROverview.Enabled")));
            this.gbgPNROverview.Font = ((System.Drawing.Font)(resources.GetObject("gbgPNROverview.Font")));
            this.gbgPNROverview.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.gbcPNRNumber,
            this.gbcPnrName,
            this.gbcSize,
            this.gbcColor,
            this.gbcPNRPrice,
            this.gbcCurrencyCode,
            this.gbcPNR,
            this.gbcSizeOrder,
            this.gbcAusverkauft,
            this.gbcListIDPnr,
            this.gbcKbnrPnr,
            this.gbcFixprice});
            this.gbgPNROverview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbgPNROverview.ImeMode")));
            this.gbgPNROverview.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this.gbgPNROverview.Location = ((System.Drawing.Point)(resources.GetObject("gbgPNROverview.Location")));
            this.gbgPNROverview.Name = "gbgPNROverview";
            this.gbgPNROverview.Properties.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gbgPNROverview.Properties.RowHeaders = false;
            this.gbgPNROverview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbgPNROverview.RightToLeft")));
            this.gbgPNROverview.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
            this.gbgPNROverview.Size = ((System.Drawing.Size)(resources.GetObject("gbgPNROverview.Size")));
            this.gbgPNROverview.SortBehavior = GridSortBehavior.DoubleClick;
            this.gbgPNROverview.TabIndex = ((int)(resources.GetObject("gbgPNROverview.TabIndex")));
            this.gbgPNROverview.Text = resources.GetString("gbgPNROverview.Text");
            this.gbgPNROverview.ThemesEnabled = true;
            this.gbgPNROverview.Visible = ((bool)(resources.GetObject("gbgPNROverview.Visible")));
            this.gbgPNROverview.DoubleClick += new System.EventHandler(this.gbgPNROverview_DoubleClick);
            this.gbgPNROverview.CurrentCellValidating += new System.ComponentModel.CancelEventHandler(this.gbgPNROverview_CurrentCellValidating);
            this.gbgPNROverview.Enter += new System.EventHandler(this.gbgPNROverview_Enter);
            this.gbgPNROverview.CellDoubleClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gbgPNROverview_CellDoubleClick);
            this.gbgPNROverview.RowLeave += new Syncfusion.Windows.Forms.Grid.GridRowEventHandler(this.gbgPNROverview_RowLeave);
            this.gbgPNROverview.SizeChanged += new System.EventHandler(this.gbgSizeChanged);
            this.gbgPNROverview.PrepareViewStyleInfo += new Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventHandler(this.gbgSetViewStyle);
            this.gbgPNROverview.CurrentCellMoved += new Syncfusion.Windows.Forms.Grid.GridCurrentCellMovedEventHandler(this.gbgPNROverview_CurrentCellMoved);
            // 
            // dsPnrDataShow
            // 
            this.dsPnrDataShow.DataSetName = "DSPnrDataShow";
            this.dsPnrDataShow.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // gbcPNRNumber
            // 
            this.gbcPNRNumber.HeaderText = resources.GetString("gbcPNRNumber.HeaderText");
            this.gbcPNRNumber.MappingName = resources.GetString("gbcPNRNumber.MappingName");
            this.gbcPNRNumber.StyleInfo.CellValue = "";
            this.gbcPNRNumber.StyleInfo.Format = "";
            this.gbcPNRNumber.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            this.gbcPNRNumber.StyleInfo.Text = "";
            // 
            // gbcPnrName
            // 
            this.gbcPnrName.HeaderText = resources.GetString("gbcPnrName.HeaderText");
            this.gbcPnrName.MappingName = resources.GetString("gbcPnrName.MappingName");
            this.gbcPnrName.StyleInfo.CellValueType = typeof(string);
            this.gbcPnrName.StyleInfo.Enabled = false;
            // 
            // gbcSize
            // 
            this.gbcSize.HeaderText = resources.GetString("gbcSize.HeaderText");
            this.gbcSize.MappingName = resources.GetString("gbcSize.MappingName");
            this.gbcSize.StyleInfo.CellValueType = typeof(string);
            this.gbcSize.StyleInfo.Enabled = false;
            // 
            // gbcColor
            // 
            this.gbcColor.HeaderText = resources.GetString("gbcColor.HeaderText");
            this.gbcColor.MappingName = resources.GetString("gbcColor.MappingName");
            this.gbcColor.StyleInfo.CellValueType = typeof(string);
            this.gbcColor.StyleInfo.Enabled = false;
            // 
            // gbcPNRPrice
            // 
            this.gbcPNRPrice.HeaderText = resources.GetString("gbcPNRPrice.HeaderText");
            this.gbcPNRPrice.MappingName = resources.GetString("gbcPNRPrice.MappingName");
            this.gbcPNRPrice.StyleInfo.CellType = "Currency";
            this.gbcPNRPrice.StyleInfo.CellValue = "";
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = ((int)(resources.GetObject("resource.CurrencyDecimalDigits")));
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyDecimalSeparator = resources.GetString("resource.CurrencyDecimalSeparator");
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyGroupSeparator = resources.GetString("resource.CurrencyGroupSeparator");
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyGroupSizes = ((int[])(resources.GetObject("resource.CurrencyGroupSizes")));
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyNegativePattern = ((int)(resources.GetObject("resource.CurrencyNegativePattern")));
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyNumberDigits = ((int)(resources.GetObject("resource.CurrencyNumberDigits")));
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencyPositivePattern = ((int)(resources.GetObject("resource.CurrencyPositivePattern")));
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.CurrencySymbol = resources.GetString("resource.CurrencySymbol");
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.NegativeSign = resources.GetString("resource.NegativeSign");
            this.gbcPNRPrice.StyleInfo.CurrencyEdit.UseUserOverride = true;
            this.gbcPNRPrice.StyleInfo.Enabled = true;
            this.gbcPNRPrice.StyleInfo.Format = "";
            this.gbcPNRPrice.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            this.gbcPNRPrice.StyleInfo.Text = "";
            // 
            // gbcCurrencyCode
            // 
            this.gbcCurrencyCode.HeaderText = resources.GetString("gbcCurrencyCode.HeaderText");
            this.gbcCurrencyCode.MappingName = resources.GetString("gbcCurrencyCode.MappingName");
            this.gbcCurrencyCode.StyleInfo.CellType = "ComboBox";
            this.gbcCurrencyCode.StyleInfo.DataSource = this.dsPnrDataShow.Currency;
            this.gbcCurrencyCode.StyleInfo.DisplayMember = "CurrencyCode";
            this.gbcCurrencyCode.StyleInfo.DropDownStyle = GridDropDownStyle.Exclusive;
            this.gbcCurrencyCode.StyleInfo.Enabled = true;
            this.gbcCurrencyCode.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
            this.gbcCurrencyCode.StyleInfo.ValueMember = "CurrencyID";
            // 
            // gbcPNR
            // 
            this.gbcPNR.HeaderText = resources.GetString("gbcPNR.HeaderText");
            this.gbcPNR.MappingName = resources.GetString("gbcPNR.MappingName");
            this.gbcPNR.StyleInfo.CellValueType = typeof(int);
            this.gbcPNR.StyleInfo.Format = "G";
            this.gbcPNR.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
            // 
            // gbcSizeOrder
            // 
            this.gbcSizeOrder.HeaderText = resources.GetString("gbcSizeOrder.HeaderText");
            this.gbcSizeOrder.MappingName = resources.GetString("gbcSizeOrder.MappingName");
            this.gbcSizeOrder.StyleInfo.CellValueType = typeof(int);
            this.gbcSizeOrder.StyleInfo.Format = "G";
            this.gbcSizeOrder.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
            // 
            // gbcAusverkauft
            // 
            this.gbcAusverkauft.HeaderText = resources.GetString("gbcAusverkauft.HeaderText");
            this.gbcAusverkauft.MappingName = resources.GetString("gbcAusverkauft.MappingName");
            this.gbcAusverkauft.StyleInfo.CellValueType = typeof(int);
            this.gbcAusverkauft.StyleInfo.Format = "G";
            this.gbcAusverkauft.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
            // 
            // gbcFixprice
            // 
            this.gbcFixprice.HeaderText = resources.GetString("gbcFixprice.HeaderText");
            this.gbcFixprice.MappingName = resources.GetString("gbcFixprice.MappingName");
            this.gbcFixprice.StyleInfo.CellValueType = typeof(decimal);
            this.gbcFixprice.StyleInfo.Format = "G";
            this.gbcFixprice.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
            // 
            // KBNRInfoPanel
            // 
            this.KBNRInfoPanel.AccessibleDescription = resources.GetString("KBNRInfoPanel.AccessibleDescription");
            this.KBNRInfoPanel.AccessibleName = resources.GetString("KBNRInfoPanel.AccessibleName");
            this.KBNRInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("KBNRInfoPanel.Anchor")));
            this.KBNRInfoPanel.AutoScroll = ((bool)(resources.GetObject("KBNRInfoPanel.AutoScroll")));
            this.KBNRInfoPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("KBNRInfoPanel.AutoScrollMargin")));
            this.KBNRInfoPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("KBNRInfoPanel.AutoScrollMinSize")));
            this.KBNRInfoPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.KBNRInfoPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KBNRInfoPanel.BackgroundImage")));
            this.KBNRInfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KBNRInfoPanel.Controls.Add(this.lblSuffixInfo);
            this.KBNRInfoPanel.Controls.Add(this.lblPrefixInfo);
            this.KBNRInfoPanel.Controls.Add(this.lblSuffix);
            this.KBNRInfoPanel.Controls.Add(this.lblPrefix);
            this.KBNRInfoPanel.Controls.Add(this.lblKBNRID);
            this.KBNRInfoPanel.Controls.Add(this.lblKatalogNameInfo);
            this.KBNRInfoPanel.Controls.Add(this.lblKBNR);
            this.KBNRInfoPanel.Controls.Add(this.lblKatalog);
            this.KBNRInfoPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("KBNRInfoPanel.Dock")));
            this.KBNRInfoPanel.Enabled = ((bool)(resources.GetObject("KBNRInfoPanel.Enabled")));
            this.KBNRInfoPanel.Font = ((System.Drawing.Font)(resources.GetObject("KBNRInfoPanel.Font")));
            this.KBNRInfoPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("KBNRInfoPanel.ImeMode")));
            this.KBNRInfoPanel.Location = ((System.Drawing.Point)(resources.GetObject("KBNRInfoPanel.Location")));
            this.KBNRInfoPanel.Name = "KBNRInfoPanel";
            this.KBNRInfoPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("KBNRInfoPanel.RightToLeft")));
            this.KBNRInfoPanel.Size = ((System.Drawing.Size)(resources.GetObject("KBNRInfoPanel.Size")));
            this.KBNRInfoPanel.TabIndex = ((int)(resources.GetObject("KBNRInfoPanel.TabIndex")));
            this.KBNRInfoPanel.Text = resources.GetString("KBNRInfoPanel.Text");
            this.KBNRInfoPanel.Visible = ((bool)(resources.GetObject("KBNRInfoPanel.Visible")));
            // 
            // lblSuffixInfo
            // 
            this.lblSuffixInfo.AccessibleDescription = resources.GetString("lblSuffixInfo.AccessibleDescription");
            this.lblSuffixInfo.AccessibleName = resources.GetString("lblSuffixInfo.AccessibleName");
            this.lblSuffixInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblSuffixInfo.Anchor")));
            this.lblSuffixInfo.AutoSize = ((bool)(resources.GetObject("lblSuffixInfo.AutoSize")));
            this.lblSuffixInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblSuffixInfo.Dock")));
            this.lblSuffixInfo.Enabled = ((bool)(resources.GetObject("lblSuffixInfo.Enabled")));
            this.lblSuffixInfo.Font = ((System.Drawing.Font)(resources.GetObject("lblSuffixInfo.Font")));
            this.lblSuffixInfo.Image = ((System.Drawing.Image)(resources.GetObject("lblSuffixInfo.Image")));
            this.lblSuffixInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSuffixInfo.ImageAlign")));
            this.lblSuffixInfo.ImageIndex = ((int)(resources.GetObject("lblSuffixInfo.ImageIndex")));
            this.lblSuffixInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblSuffixInfo.ImeMode")));
            this.lblSuffixInfo.Location = ((System.Drawing.Point)(resources.GetObject("lblSuffixInfo.Location")));
            this.lblSuffixInfo.Name = "lblSuffixInfo";
            this.lblSuffixInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblSuffixInfo.RightToLeft")));
            this.lblSuffixInfo.Size = ((System.Drawing.Size)(resources.GetObject("lblSuffixInfo.Size")));
            this.lblSuffixInfo.TabIndex = ((int)(resources.GetObject("lblSuffixInfo.TabIndex")));
            this.lblSuffixInfo.Text = resources.GetString("lblSuffixInfo.Text");
            this.lblSuffixInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSuffixInfo.TextAlign")));
            this.lblSuffixInfo.Visible = ((bool)(resources.GetObject("lblSuffixInfo.Visible")));
            // 
            // lblPrefixInfo
            // 
            this.lblPrefixInfo.AccessibleDescription = resources.GetString("lblPrefixInfo.AccessibleDescription");
            this.lblPrefixInfo.AccessibleName = resources.GetString("lblPrefixInfo.AccessibleName");
            this.lblPrefixInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrefixInfo.Anchor")));
            this.lblPrefixInfo.AutoSize = ((bool)(resources.GetObject("lblPrefixInfo.AutoSize")));
            this.lblPrefixInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrefixInfo.Dock")));
            this.lblPrefixInfo.Enabled = ((bool)(resources.GetObject("lblPrefixInfo.Enabled")));
            this.lblPrefixInfo.Font = ((System.Drawing.Font)(resources.GetObject("lblPrefixInfo.Font")));
            this.lblPrefixInfo.Image = ((System.Drawing.Image)(resources.GetObject("lblPrefixInfo.Image")));
            this.lblPrefixInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrefixInfo.ImageAlign")));
            this.lblPrefixInfo.ImageIndex = ((int)(resources.GetObject("lblPrefixInfo.ImageIndex")));
            this.lblPrefixInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrefixInfo.ImeMode")));
            this.lblPrefixInfo.Location = ((System.Drawing.Point)(resources.GetObject("lblPrefixInfo.Location")));
            this.lblPrefixInfo.Name = "lblPrefixInfo";
            this.lblPrefixInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrefixInfo.RightToLeft")));
            this.lblPrefixInfo.Size = ((System.Drawing.Size)(resources.GetObject("lblPrefixInfo.Size")));
            this.lblPrefixInfo.TabIndex = ((int)(resources.GetObject("lblPrefixInfo.TabIndex")));
            this.lblPrefixInfo.Text = resources.GetString("lblPrefixInfo.Text");
            this.lblPrefixInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrefixInfo.TextAlign")));
            this.lblPrefixInfo.Visible = ((bool)(resources.GetObject("lblPrefixInfo.Visible")));
            // 
            // lblSuffix
            // 
            this.lblSuffix.AccessibleDescription = resources.GetString("lblSuffix.AccessibleDescription");
            this.lblSuffix.AccessibleName = resources.GetString("lblSuffix.AccessibleName");
            this.lblSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblSuffix.Anchor")));
            this.lblSuffix.AutoSize = ((bool)(resources.GetObject("lblSuffix.AutoSize")));
            this.lblSuffix.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblSuffix.Dock")));
            this.lblSuffix.Enabled = ((bool)(resources.GetObject("lblSuffix.Enabled")));
            this.lblSuffix.Font = ((System.Drawing.Font)(resources.GetObject("lblSuffix.Font")));
            this.lblSuffix.Image = ((System.Drawing.Image)(resources.GetObject("lblSuffix.Image")));
            this.lblSuffix.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSuffix.ImageAlign")));
            this.lblSuffix.ImageIndex = ((int)(resources.GetObject("lblSuffix.ImageIndex")));
            this.lblSuffix.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblSuffix.ImeMode")));
            this.lblSuffix.Location = ((System.Drawing.Point)(resources.GetObject("lblSuffix.Location")));
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblSuffix.RightToLeft")));
            this.lblSuffix.Size = ((System.Drawing.Size)(resources.GetObject("lblSuffix.Size")));
            this.lblSuffix.TabIndex = ((int)(resources.GetObject("lblSuffix.TabIndex")));
            this.lblSuffix.Text = resources.GetString("lblSuffix.Text");
            this.lblSuffix.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSuffix.TextAlign")));
            this.lblSuffix.Visible = ((bool)(resources.GetObject("lblSuffix.Visible")));
            // 
            // lblPrefix
            // 
            this.lblPrefix.AccessibleDescription = resources.GetString("lblPrefix.AccessibleDescription");
            this.lblPrefix.AccessibleName = resources.GetString("lblPrefix.AccessibleName");
            this.lblPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrefix.Anchor")));
            this.lblPrefix.AutoSize = ((bool)(resources.GetObject("lblPrefix.AutoSize")));
            this.lblPrefix.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrefix.Dock")));
            this.lblPrefix.Enabled = ((bool)(resources.GetObject("lblPrefix.Enabled")));
            this.lblPrefix.Font = ((System.Drawing.Font)(resources.GetObject("lblPrefix.Font")));
            this.lblPrefix.Image = ((System.Drawing.Image)(resources.GetObject("lblPrefix.Image")));
            this.lblPrefix.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrefix.ImageAlign")));
            this.lblPrefix.ImageIndex = ((int)(resources.GetObject("lblPrefix.ImageIndex")));
            this.lblPrefix.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrefix.ImeMode")));
            this.lblPrefix.Location = ((System.Drawing.Point)(resources.GetObject("lblPrefix.Location")));
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrefix.RightToLeft")));
            this.lblPrefix.Size = ((System.Drawing.Size)(resources.GetObject("lblPrefix.Size")));
            this.lblPrefix.TabIndex = ((int)(resources.GetObject("lblPrefix.TabIndex")));
            this.lblPrefix.Text = resources.GetString("lblPrefix.Text");
            this.lblPrefix.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrefix.TextAlign")));
            this.lblPrefix.Visible = ((bool)(resources.GetObject("lblPrefix.Visible")));
            // 
            // lblKBNRID
            // 
            this.lblKBNRID.AccessibleDescription = resources.GetString("lblKBNRID.AccessibleDescription");
            this.lblKBNRID.AccessibleName = resources.GetString("lblKBNRID.AccessibleName");
            this.lblKBNRID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKBNRID.Anchor")));
            this.lblKBNRID.AutoSize = ((bool)(resources.GetObject("lblKBNRID.AutoSize")));
            this.lblKBNRID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKBNRID.Dock")));
            this.lblKBNRID.Enabled = ((bool)(resources.GetObject("lblKBNRID.Enabled")));
            this.lblKBNRID.Font = ((System.Drawing.Font)(resources.GetObject("lblKBNRID.Font")));
            this.lblKBNRID.Image = ((System.Drawing.Image)(resources.GetObject("lblKBNRID.Image")));
            this.lblKBNRID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKBNRID.ImageAlign")));
            this.lblKBNRID.ImageIndex = ((int)(resources.GetObject("lblKBNRID.ImageIndex")));
            this.lblKBNRID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKBNRID.ImeMode")));
            this.lblKBNRID.Location = ((System.Drawing.Point)(resources.GetObject("lblKBNRID.Location")));
            this.lblKBNRID.Name = "lblKBNRID";
            this.lblKBNRID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKBNRID.RightToLeft")));
            this.lblKBNRID.Size = ((System.Drawing.Size)(resources.GetObject("lblKBNRID.Size")));
            this.lblKBNRID.TabIndex = ((int)(resources.GetObject("lblKBNRID.TabIndex")));
            this.lblKBNRID.Text = resources.GetString("lblKBNRID.Text");
            this.lblKBNRID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKBNRID.TextAlign")));
            this.lblKBNRID.Visible = ((bool)(resources.GetObject("lblKBNRID.Visible")));
            // 
            // lblKatalogNameInfo
            // 
            this.lblKatalogNameInfo.AccessibleDescription = resources.GetString("lblKatalogNameInfo.AccessibleDescription");
            this.lblKatalogNameInfo.AccessibleName = resources.GetString("lblKatalogNameInfo.AccessibleName");
            this.lblKatalogNameInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKatalogNameInfo.Anchor")));
            this.lblKatalogNameInfo.AutoSize = ((bool)(resources.GetObject("lblKatalogNameInfo.AutoSize")));
            this.lblKatalogNameInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKatalogNameInfo.Dock")));
            this.lblKatalogNameInfo.Enabled = ((bool)(resources.GetObject("lblKatalogNameInfo.Enabled")));
            this.lblKatalogNameInfo.Font = ((System.Drawing.Font)(resources.GetObject("lblKatalogNameInfo.Font")));
            this.lblKatalogNameInfo.Image = ((System.Drawing.Image)(resources.GetObject("lblKatalogNameInfo.Image")));
            this.lblKatalogNameInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKatalogNameInfo.ImageAlign")));
            this.lblKatalogNameInfo.ImageIndex = ((int)(resources.GetObject("lblKatalogNameInfo.ImageIndex")));
            this.lblKatalogNameInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKatalogNameInfo.ImeMode")));
            this.lblKatalogNameInfo.Location = ((System.Drawing.Point)(resources.GetObject("lblKatalogNameInfo.Location")));
            this.lblKatalogNameInfo.Name = "lblKatalogNameInfo";
            this.lblKatalogNameInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKatalogNameInfo.RightToLeft")));
            this.lblKatalogNameInfo.Size = ((System.Drawing.Size)(resources.GetObject("lblKatalogNameInfo.Size")));
            this.lblKatalogNameInfo.TabIndex = ((int)(resources.GetObject("lblKatalogNameInfo.TabIndex")));
            this.lblKatalogNameInfo.Text = resources.GetString("lblKatalogNameInfo.Text");
            this.lblKatalogNameInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKatalogNameInfo.TextAlign")));
            this.lblKatalogNameInfo.Visible = ((bool)(resources.GetObject("lblKatalogNameInfo.Visible")));
            // 
            // lblKBNR
            // 
            this.lblKBNR.AccessibleDescription = resources.GetString("lblKBNR.AccessibleDescription");
            this.lblKBNR.AccessibleName = resources.GetString("lblKBNR.AccessibleName");
            this.lblKBNR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKBNR.Anchor")));
            this.lblKBNR.AutoSize = ((bool)(resources.GetObject("lblKBNR.AutoSize")));
            this.lblKBNR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKBNR.Dock")));
            this.lblKBNR.Enabled = ((bool)(resources.GetObject("lblKBNR.Enabled")));
            this.lblKBNR.Font = ((System.Drawing.Font)(resources.GetObject("lblKBNR.Font")));
            this.lblKBNR.Image = ((System.Drawing.Image)(resources.GetObject("lblKBNR.Image")));
            this.lblKBNR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKBNR.ImageAlign")));
            this.lblKBNR.ImageIndex = ((int)(resources.GetObject("lblKBNR.ImageIndex")));
            this.lblKBNR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKBNR.ImeMode")));
            this.lblKBNR.Location = ((System.Drawing.Point)(resources.GetObject("lblKBNR.Location")));
            this.lblKBNR.Name = "lblKBNR";
            this.lblKBNR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKBNR.RightToLeft")));
            this.lblKBNR.Size = ((System.Drawing.Size)(resources.GetObject("lblKBNR.Size")));
            this.lblKBNR.TabIndex = ((int)(resources.GetObject("lblKBNR.TabIndex")));
            this.lblKBNR.Text = resources.GetString("lblKBNR.Text");
            this.lblKBNR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKBNR.TextAlign")));
            this.lblKBNR.Visible = ((bool)(resources.GetObject("lblKBNR.Visible")));
            // 
            // lblKatalog
            // 
            this.lblKatalog.AccessibleDescription = resources.GetString("lblKatalog.AccessibleDescription");
            this.lblKatalog.AccessibleName = resources.GetString("lblKatalog.AccessibleName");
            this.lblKatalog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKatalog.Anchor")));
            this.lblKatalog.AutoSize = ((bool)(resources.GetObject("lblKatalog.AutoSize")));
            this.lblKatalog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKatalog.Dock")));
            this.lblKatalog.Enabled = ((bool)(resources.GetObject("lblKatalog.Enabled")));
            this.lblKatalog.Font = ((System.Drawing.Font)(resources.GetObject("lblKatalog.Font")));
            this.lblKatalog.Image = ((System.Drawing.Image)(resources.GetObject("lblKatalog.Image")));
            this.lblKatalog.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKatalog.ImageAlign")));
            this.lblKatalog.ImageIndex = ((int)(resources.GetObject("lblKatalog.ImageIndex")));
            this.lblKatalog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKatalog.ImeMode")));
            this.lblKatalog.Location = ((System.Drawing.Point)(resources.GetObject("lblKatalog.Location")));
            this.lblKatalog.Name = "lblKatalog";
            this.lblKatalog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKatalog.RightToLeft")));
            this.lblKatalog.Size = ((System.Drawing.Size)(resources.GetObject("lblKatalog.Size")));
            this.lblKatalog.TabIndex = ((int)(resources.GetObject("lblKatalog.TabIndex")));
            this.lblKatalog.Text = resources.GetString("lblKatalog.Text");
            this.lblKatalog.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKatalog.TextAlign")));
            this.lblKatalog.Visible = ((bool)(resources.GetObject("lblKatalog.Visible")));
            // 
            // gbcCountrySize
            // 
            this.gbcCountrySize.HeaderText = resources.GetString("gbcCountrySize.HeaderText");
            this.gbcCountrySize.MappingName = resources.GetString("gbcCountrySize.MappingName");
            this.gbcCountrySize.StyleInfo.Enabled = false;
            this.gbcCountrySize.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            // 
            // gbcColorDescription
            // 
            this.gbcColorDescription.HeaderText = resources.GetString("gbcColorDescription.HeaderText");
            this.gbcColorDescription.MappingName = resources.GetString("gbcColorDescription.MappingName");
            this.gbcColorDescription.StyleInfo.CellValueType = typeof(string);
            this.gbcColorDescription.StyleInfo.Enabled = false;
            // 
            // gbcListIDPnr
            // 
            this.gbcListIDPnr.HeaderText = resources.GetString("gbcListIDPnr.HeaderText");
            this.gbcListIDPnr.MappingName = resources.GetString("gbcListIDPnr.MappingName");
            this.gbcListIDPnr.StyleInfo.CellValueType = typeof(int);
            this.gbcListIDPnr.StyleInfo.Format = "G";
            this.gbcListIDPnr.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;
            // 
            // gbcKbnrPnr
            // 
            this.gbcKbnrPnr.HeaderText = resources.GetString("gbcKbnrPnr.HeaderText");
            this.gbcKbnrPnr.MappingName = resources.GetString("gbcKbnrPnr.MappingName");
            this.gbcKbnrPnr.StyleInfo.CellValueType = typeof(string);
            // 
            // gbcVK
            // 
            this.gbcVK.HeaderText = resources.GetString("gbcVK.HeaderText");
            this.gbcVK.MappingName = resources.GetString("gbcVK.MappingName");
            // 
            // gbcCurrency
            // 
            this.gbcCurrency.HeaderText = resources.GetString("gbcCurrency.HeaderText");
            this.gbcCurrency.MappingName = resources.GetString("gbcCurrency.MappingName");
            // 
            // gbcSpacerPNR
            // 
            this.gbcSpacerPNR.HeaderText = resources.GetString("gbcSpacerPNR.HeaderText");
            this.gbcSpacerPNR.MappingName = resources.GetString("gbcSpacerPNR.MappingName");
            // 
            // KBNRDataPanel
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.KBNRInfoMiddlePanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gbgKBNR);
            this.Controls.Add(this.PanelFiltr);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "KBNRDataPanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Load += new System.EventHandler(this.KBNRDataPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbgKBNR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKbnrData)).EndInit();
            this.PanelFiltr.ResumeLayout(false);
            this.KBNRInfoMiddlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbgPNROverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPnrDataShow)).EndInit();
            this.KBNRInfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event procedures

        /// <summary>
        /// Shared Leave handler for tbPage and tbPicture. It tells the two boxes apart by control
        /// name, so renaming either box changes which filter it drives.
        /// </summary>
        private void PageOrPictureChanged(object sender, System.EventArgs e)
        {
            int newValue = 0;
            TextBox tb = (TextBox) sender;

            // A blank box counts as 0, so clearing the field resets that filter instead of failing
            // to parse.
            if (tb.Text.Trim() == "")
                tb.Text = "0";

            try
            {
                // Int32.Parse throws on non-digits or on values outside the Int32 range; the catch
                // below handles that.
                newValue = Int32.Parse(tb.Text);
                // Example: tbPage holds "5" while previousPage is 0. Then currentPage becomes 5,
                // the setter sees 5 != 0 and calls LoadData, and LoadData records previousPage =
                // 5. Leaving the box again with "5" does nothing more.
                if (tb.Name == tbPage.Name) // tbPage is changed 
                {
                    currentPage = newValue; // update current page
                    // Assigning through the property, not just the field, is what triggers the
                    // reload check.
                    this.CurrentListPage = newValue;
                }
                else
                {
                    currentPicture = newValue;
                    this.CurrentListPicture = newValue;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // Not a number: the filter stays as it was and the box shows it again.
                tb.Text = (tb.Name == tbPage.Name ? currentPage : currentPicture).ToString();
            }
            finally
            {
            }
        }

        public int CurrentListPage
        {
            get
            {
                return currentPage;
            }
            set
            {
                // The field is stored before the comparison, so the getter already returns the new
                // page when LoadData reads it.
                currentPage = value;

                // Equal values skip the reload. Setting the page that was last loaded is therefore
                // a no-op.
                if (currentPage != previousPage)
                    LoadData();
            }
        }

        public int CurrentListPicture
        {
            get
            {
                return currentPicture;
            }
            set
            {
                currentPicture = value;

                // Same rule as the page setter, compared against previousPicture.
                if (currentPicture != previousPicture)
                    LoadData();
            }
        }

        public int CurrentListID
        {
            get
            {
                return currentListId;
            }
            set
            {
                currentListId = value;

                // Same rule as the page setter, compared against previousListId.
                if (currentListId != previousListId )
                    LoadData();
            
            }
        }

        /// <summary>
        /// Records the current list id, page and picture as the loaded state. The three property
        /// setters compare against these values, so calling this is what ends a pending change.
        /// </summary>
        public override void LoadData()
        {
            previousListId = CurrentListID;
            previousPage = CurrentListPage;
            previousPicture = CurrentListPicture;
        }

        /// <summary>
        /// Records the same loaded-state triple as LoadData. The whereClause argument is not read
        /// by this body.
        /// </summary>
        public void LoadKbnrFilteredData(string whereClause)
        {
            previousListId = CurrentListID;
            previousPage = CurrentListPage;
            previousPicture = CurrentListPicture;
        }

        private void gbgKBNR_CurrentCellMoved(object sender, Syncfusion.Windows.Forms.Grid.GridCurrentCellMovedEventArgs e)
        {
            GridCurrentCell gcc = gbgKBNR.CurrentCell;

            // A current row index equal to RowCount is the grid's empty append row. A new entry
            // gets the current list id written into its ListID field before the user fills it in;
            // the grid shows no column for it.
            if (gcc.RowIndex == gbgKBNR.Model.RowCount) // nova radka, chci nastavit ListId
            {
                // Opens an edit on the grid's bound row so that the ListID assignment goes to the
                // current DataRowView of the List binding.
                gbgKBNR.Binder.BeginEdit();
                ((DataRowView) gbgKBNR.BindingContext[gbgKBNR.DataSource, gbgKBNR.DataMember].Current)["ListID"] = currentListId;
            }
        }

        private void KBNRDataPanel_Load(object sender, System.EventArgs e)
        {
            // With NextControlInForm, moving past the last cell of either grid goes on to the next
            // control in the form.
            gbgKBNR.Model.Options.WrapCellBehavior = GridWrapCellBehavior.NextControlInForm;
            gbgPNROverview.Model.Options.WrapCellBehavior = GridWrapCellBehavior.NextControlInForm;

            // naplň tabulky s měnou a dodavateli

            this.dsPnrDataShow.Currency.Clear();
            // The currency combo in the PNR grid maps CurrencyID to CurrencyCode, so a stored 1
            // shows as "CZ" and a 2 as "DE".
            this.dsPnrDataShow.Currency.AddCurrencyRow(1, "CZ", "");
            this.dsPnrDataShow.Currency.AddCurrencyRow(2, "DE", "");

            // The Shop combo in the KBNR grid stores the Shop value and shows Legend. For example,
            // "a1" is displayed as "aaaaaa".
            this.dsKbnrData.Shop.Clear();
            this.dsKbnrData.Shop.AddShopRow("a1", "aaaaaa");
            this.dsKbnrData.Shop.AddShopRow("a2", "bbbbbbb");
            
            // Unlike Currency and Shop, List is not cleared first, so these three rows are added
            // to whatever the table already holds.
            this.dsKbnrData.List.AddListRow("1111", "", 0, 1, 1, 0, "", "1111");
            this.dsKbnrData.List.AddListRow("2222", "", 0, 1, 1, 0, "a1", "2222");
            this.dsKbnrData.List.AddListRow("3333", "", 0, 1, 1, 0, "a2", "3333");
        }

        /// <summary>
        /// The grid-level and cell-level double-click events both lead to the same refill of the
        /// PNR list.
        /// </summary>
        private void gbgKBNR_DoubleClick(object sender, System.EventArgs e)
        {
            showPnrDetail();
        }

        private void gbgKBNR_CellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            showPnrDetail();
        }

        /// <summary>
        /// Fires when the user tries to leave a row of the KBNR grid. The append row is excluded,
        /// and only a Kbnr cell still in edit mode with blank text is checked.
        /// </summary>
        private void gbgKBNR_RowLeave(object sender, Syncfusion.Windows.Forms.Grid.GridRowEventArgs e)
        {
            GridCurrentCell gcc = gbgKBNR.CurrentCell;

            if (gcc.RowIndex != gbgKBNR.Model.RowCount) // pokud nejsem v nove radce gridu
                if (gcc.ColIndex == gbgKBNR.NameToColIndex("Kbnr") && gcc.IsEditing == true) //zajímá mě jen označená buňka
                    if (gcc.Renderer.ControlText.Trim().Length == 0) // prazdna hodnota
                        {
                            MessageBox.Show("Field 'Kbnr' must be fill");
                            // Cancelling the row leave keeps the cursor on the incomplete row. The
                            // text is blanked and the edit dropped, so the stored value stays
                            // unchanged.
                            e.Cancel = true;
                            gcc.Renderer.ControlText = "";
                            gcc.CancelEdit();
                        }
        }

        /// <summary>
        /// Checks any cell in the Kbnr column, whether or not it is on the append row, and refuses
        /// a blank or whitespace-only value before the cell is committed.
        /// </summary>
        private void gbgKBNR_CurrentCellValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridCurrentCell gcc = gbgKBNR.CurrentCell;

            if (gcc.ColIndex == gbgKBNR.NameToColIndex("Kbnr"))
                if (gcc.Renderer.ControlText.Trim().Length == 0) // prazdna hodnota
                {
                    MessageBox.Show("Field must be fill");
                    e.Cancel = true;
                    gcc.CancelEdit();
                }
        }

        private void gbgPNROverview_CurrentCellMoved(object sender, Syncfusion.Windows.Forms.Grid.GridCurrentCellMovedEventArgs e)
        {
            GridCurrentCell gcc = gbgPNROverview.CurrentCell;

            // The prefill runs only when a KBNR row is really selected. If the KBNR grid is itself
            // on its append row, there is no KBNR value to copy.
            if (gcc.RowIndex == gbgPNROverview.Model.RowCount && gbgKBNR.CurrentCell.RowIndex != gbgKBNR.Model.RowCount) // nova radka, chci nastavit ListId a KBNR
            {
                gbgPNROverview.Binder.BeginEdit();
                gbgPNROverview[gcc.RowIndex, 10].CellValue = currentListId;
                // Column 1 of the KBNR grid is gbcKBNR when counted from 1 in AddRange order. Its
                // value is copied into the PNR row's KBNR column.
                gbgPNROverview[gcc.RowIndex, 11].CellValue = gbgKBNR[gbgKBNR.CurrentCell.RowIndex, 1].CellValue;
            }
        }

        private void gbgPNROverview_CurrentCellValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridCurrentCell gcc = gbgPNROverview.CurrentCell;

            // For a non-blank Pnr, the row's name, size and color cells and the hidden PNR column
            // are filled from dtPnr instead of from the typed text.
            if (gcc.ColIndex == gbgPNROverview.NameToColIndex("Pnr"))
                if (gcc.Renderer.ControlText.Trim().Length == 0) // prazdna hodnota
                {
                    MessageBox.Show("Field must be fill");
                    e.Cancel = true;
                    gcc.CancelEdit();
                }
                else
                {
                    DataRow _row = dtPnr.NewRow();
                    _row[0] = 11;
                    _row[1] = "košile";
                    _row[2] = "XXL";
                    _row[3] = "modrá";

                    dtPnr.Rows.Add(_row);

                    // nastav hodnoty v PNRoverview
                    gbgPNROverview.Binder.BeginEdit();
                    // The values come from the first row of dtPnr. Columns 2 to 4 receive the
                    // three strings, and column 7 receives the Int32 from column "0".
                    gbgPNROverview[gcc.RowIndex, 2].CellValue = dtPnr.Rows[0][1].ToString();
                    gbgPNROverview[gcc.RowIndex, 3].CellValue = dtPnr.Rows[0][2].ToString();
                    gbgPNROverview[gcc.RowIndex, 4].CellValue = dtPnr.Rows[0][3].ToString();
                    gbgPNROverview[gcc.RowIndex, 7].CellValue = (int)dtPnr.Rows[0][0];
                }
        }

        /// <summary>
        /// Both double-click events of the PNR grid go through loadPnrDetail.
        /// </summary>
        private void gbgPNROverview_DoubleClick(object sender, System.EventArgs e)
        {
            loadPnrDetail();

        }

        private void gbgPNROverview_CellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            loadPnrDetail();
        }

        private void gbgPNROverview_Enter(object sender, System.EventArgs e)
        {
            if (actualDataPnr == false)
            {
                showPnrDetail();
            }

            actualDataPnr = false;
        }

        /// <summary>
        /// Mirrors the KBNR row-leave check for the Pnr column. This one tests IsEditing before the
        /// column.
        /// </summary>
        private void gbgPNROverview_RowLeave(object sender, Syncfusion.Windows.Forms.Grid.GridRowEventArgs e)
        {
            GridCurrentCell gcc = gbgPNROverview.CurrentCell;

            if (gcc.RowIndex != gbgPNROverview.Model.RowCount) // pokud nejsem v nove radce gridu
                if ((gcc.IsEditing == true) && gcc.ColIndex == gbgPNROverview.NameToColIndex("Pnr")) //zajímá mě jen označená buňka
                    if (gcc.Renderer.ControlText.Trim().Length == 0) // prazdna hodnota
                        {
                            MessageBox.Show("Field 'Pnr' must be fill");
                            e.Cancel = true;
                            gcc.Renderer.ControlText = "";
                            gcc.CancelEdit();
                        }
        }
        
        /// <summary>
        /// Both grids share this handler, which forwards to the inherited GridSizeChanged.
        /// </summary>
        private void gbgSizeChanged(object sender, System.EventArgs e)
        {
            GridSizeChanged(sender, e);
        }

        /// <summary>
        /// Both grids share this handler, which forwards to the inherited SetViewStyleInfo.
        /// </summary>
        private void gbgSetViewStyle(object sender, Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs e)
        {
            SetViewStyleInfo(sender, e);
        }

        /// <summary>
        /// Rebuilds PnrList for the selected KBNR row. A real row with a non-empty first column
        /// gets a fixed sample PNR row. The append row, or a row with an empty KBNR, just leaves
        /// PnrList empty.
        /// </summary>
        private void showPnrDetail()
        {
            string attributeValue = "";

            if (this.gbgKBNR.CurrentCell.RowIndex != gbgKBNR.Model.RowCount // pokud nejsem v nove radce gridu
                && gbgKBNR[gbgKBNR.CurrentCell.RowIndex, 1].CellValue.ToString().Length != 0)
                {
                    // pro Kbnr nastavit ID
                    attributeValue = SFUtils.GetCurrentGridRowColumn(gbgKBNR, "Kbnr") as string;

                    // PnrList is cleared before the row is added, so the PNR grid only ever shows
                    // the rows for the latest selection.
                    this.dsPnrDataShow.PnrList.Clear();
                    this.dsPnrDataShow.PnrList.AddPnrListRow(15, "125", "kalhoty", "", "XXL", 0, "Modrá", 0, 0, 1, 0);

                    DataRow _row = dtPnr.NewRow();
                    _row[0] = 11;
                    _row[1] = "košile";
                    _row[2] = "XXL";
                    _row[3] = "modrá";

                    dtPnr.Rows.Add(_row);
                }
                else
                    this.dsPnrDataShow.PnrList.Clear();

            // Set on both branches, so even an empty result counts as fresh for the next
            // gbgPNROverview_Enter.
            actualDataPnr = true;
        }

        private void loadPnrDetail()
        {
            // Int32.MinValue remains when the current row is the append row, or a new row left
            // before a PNR was typed: neither has a PnrID yet.
            int attributeValue = Int32.MinValue;

            // Using "as int?" means a non-integer cell value, such as DBNull on a half-filled row,
            // also falls back to Int32.MinValue instead of throwing.
            if (this.gbgPNROverview.CurrentCell.RowIndex != gbgPNROverview.Model.RowCount) // pokud nejsem v nove radce gridu
               attributeValue = SFUtils.GetCurrentGridRowColumn(gbgPNROverview, "PnrID") as int? ?? Int32.MinValue;
        }

        #endregion
    }
}
