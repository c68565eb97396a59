namespace WellaVo {
    partial class Main {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            SHN_SGrid = new System.Windows.Forms.DataGridView();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            Information = new System.Windows.Forms.ToolStripStatusLabel();
            SHNRI = new System.Windows.Forms.ToolStripStatusLabel();
            SHNCI = new System.Windows.Forms.ToolStripStatusLabel();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            sHNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SHN_Open = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            SHN_SSP = new System.Windows.Forms.ToolStripMenuItem();
            SHN_ST = new System.Windows.Forms.ToolStripMenuItem();
            SHN_ST2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            SHN_SItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            SHN_STQ = new System.Windows.Forms.ToolStripMenuItem();
            SHN_STQ2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            SHN_SV = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            SHNDecrypt = new System.Windows.Forms.ToolStripMenuItem();
            shineTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ShineTables_SE = new System.Windows.Forms.ToolStripMenuItem();
            ST_ST = new System.Windows.Forms.ToolStripMenuItem();
            ST_ST2 = new System.Windows.Forms.ToolStripMenuItem();
            ShineTables_Open = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ShineTables_FNI = new System.Windows.Forms.ToolStripMenuItem();
            ShineTables_FMS = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ShineTables_CNFR = new System.Windows.Forms.ToolStripMenuItem();
            ShineTables_CMRFR = new System.Windows.Forms.ToolStripMenuItem();
            Backup_Dir = new System.Windows.Forms.ToolStripMenuItem();
            modulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CBS = new System.Windows.Forms.ToolStripMenuItem();
            sHNToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            SHNIVS = new System.Windows.Forms.ToolStripMenuItem();
            cryptoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            SHNOFS = new System.Windows.Forms.ToolStripMenuItem();
            SHNFS = new System.Windows.Forms.ToolStripMenuItem();
            SHNIS = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            SHNRS = new System.Windows.Forms.ToolStripMenuItem();
            SHNCMES = new System.Windows.Forms.ToolStripMenuItem();
            SHNFWTS = new System.Windows.Forms.ToolStripMenuItem();
            SHNROS = new System.Windows.Forms.ToolStripMenuItem();
            SHNVCS = new System.Windows.Forms.ToolStripMenuItem();
            shineTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            STOFS = new System.Windows.Forms.ToolStripMenuItem();
            STTS = new System.Windows.Forms.ToolStripMenuItem();
            STFS = new System.Windows.Forms.ToolStripMenuItem();
            STIS = new System.Windows.Forms.ToolStripMenuItem();
            STDTES = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            STRS = new System.Windows.Forms.ToolStripMenuItem();
            STCMES = new System.Windows.Forms.ToolStripMenuItem();
            STFWTS = new System.Windows.Forms.ToolStripMenuItem();
            STROS = new System.Windows.Forms.ToolStripMenuItem();
            STVCS = new System.Windows.Forms.ToolStripMenuItem();
            extraFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sHNViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SHN_Compare = new System.Windows.Forms.ToolStripMenuItem();
            SHN_MSearch = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            questEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            sHMDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SHBDC = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            oTDEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            actionReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            iconViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            pSEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            columnMeaningsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CM_QD = new System.Windows.Forms.ToolStripMenuItem();
            SidePanel = new System.Windows.Forms.Panel();
            SidePanel_I = new System.Windows.Forms.Panel();
            OpenSHNs = new System.Windows.Forms.ListBox();
            SHNCrypt_Panel = new System.Windows.Forms.GroupBox();
            SHNCrypt_SC = new System.Windows.Forms.Button();
            SHNCrypt_List = new System.Windows.Forms.ComboBox();
            SHNIV_Panel = new System.Windows.Forms.GroupBox();
            SHNIV_ISelected = new System.Windows.Forms.Label();
            SHNIV_SIcons = new System.Windows.Forms.Button();
            SHNIV_Icon = new System.Windows.Forms.PictureBox();
            CBG = new System.Windows.Forms.GroupBox();
            CB_Text = new System.Windows.Forms.RichTextBox();
            ShineTables_OTP = new System.Windows.Forms.Panel();
            OpenShineTables = new System.Windows.Forms.ListBox();
            ShineTables_T = new System.Windows.Forms.ListBox();
            SHNFilterG = new System.Windows.Forms.GroupBox();
            SHNFilter_Reset = new System.Windows.Forms.Button();
            SHNFilter_E = new System.Windows.Forms.RadioButton();
            SHNFilter_C = new System.Windows.Forms.RadioButton();
            SHNFilter_EW = new System.Windows.Forms.RadioButton();
            SHNFilter_SW = new System.Windows.Forms.RadioButton();
            label3 = new System.Windows.Forms.Label();
            SHNFilter_In = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            SHNFilter_Text = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            SHNIG = new System.Windows.Forms.GroupBox();
            label18 = new System.Windows.Forms.Label();
            SHNF_Size = new System.Windows.Forms.NumericUpDown();
            SHN_ClearFilter = new System.Windows.Forms.Button();
            SHN_SaveAll = new System.Windows.Forms.Button();
            SHN_HandleID = new System.Windows.Forms.Label();
            SHN_Close = new System.Windows.Forms.Button();
            SHN_Save = new System.Windows.Forms.Button();
            SHN_SaveAs = new System.Windows.Forms.Button();
            SHN_Rows = new System.Windows.Forms.Label();
            SHN_Columns = new System.Windows.Forms.Label();
            SHN_OpenPath = new System.Windows.Forms.Button();
            SHN_Type = new System.Windows.Forms.Label();
            SHNST_Splitter = new System.Windows.Forms.SplitContainer();
            SHN_SC = new System.Windows.Forms.SplitContainer();
            SHN_Grid = new System.Windows.Forms.DataGridView();
            SHN_QTools2 = new System.Windows.Forms.Panel();
            groupBox7 = new System.Windows.Forms.GroupBox();
            SHNQME_IS = new System.Windows.Forms.CheckBox();
            SHNQME_Value = new System.Windows.Forms.TextBox();
            SHNQME_Go = new System.Windows.Forms.Button();
            label45 = new System.Windows.Forms.Label();
            SHNQME_Set = new System.Windows.Forms.RadioButton();
            SHNQME_Increase = new System.Windows.Forms.ComboBox();
            SHNQME_Add = new System.Windows.Forms.RadioButton();
            label44 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            SHNQME_Subtract = new System.Windows.Forms.RadioButton();
            SHNQME_Divide = new System.Windows.Forms.RadioButton();
            SHNQME_Multiply = new System.Windows.Forms.RadioButton();
            SHNQME_Reset = new System.Windows.Forms.Button();
            SHNDE_BP = new System.Windows.Forms.Panel();
            SHNDE_Panel = new System.Windows.Forms.GroupBox();
            SHNDE_Column = new System.Windows.Forms.Label();
            SHNDE_Row = new System.Windows.Forms.Label();
            SHNDE_Text = new System.Windows.Forms.RichTextBox();
            SHN_QTools = new System.Windows.Forms.Panel();
            groupBox6 = new System.Windows.Forms.GroupBox();
            SHNQ_RN = new System.Windows.Forms.TextBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            SHNQ_IN = new System.Windows.Forms.TextBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            SHNQ_MN = new System.Windows.Forms.TextBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            SHNQ_DV = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            SHNQ_TV = new System.Windows.Forms.TextBox();
            SHN_Tools2 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            SHNEC_Errored = new System.Windows.Forms.Label();
            SHNEC_Worked = new System.Windows.Forms.Label();
            SHNEC_Reset = new System.Windows.Forms.Button();
            SHNEC_Go = new System.Windows.Forms.Button();
            SHNEC_STF = new System.Windows.Forms.Button();
            SHNEC_SFF = new System.Windows.Forms.Button();
            label42 = new System.Windows.Forms.Label();
            SHNEC_TF = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            SHNEC_FF = new System.Windows.Forms.TextBox();
            SHNEC_TE = new System.Windows.Forms.ComboBox();
            label40 = new System.Windows.Forms.Label();
            SHNEC_FE = new System.Windows.Forms.ComboBox();
            label37 = new System.Windows.Forms.Label();
            SHNVCG = new System.Windows.Forms.GroupBox();
            SHNVC_USA = new System.Windows.Forms.Button();
            SHNVC_SA = new System.Windows.Forms.Button();
            SHNVC_CB = new System.Windows.Forms.CheckedListBox();
            SHNROG = new System.Windows.Forms.GroupBox();
            SHNRO_A = new System.Windows.Forms.NumericUpDown();
            label31 = new System.Windows.Forms.Label();
            SHNRO_SF = new System.Windows.Forms.NumericUpDown();
            SHNRO_IS = new System.Windows.Forms.CheckBox();
            SHNRO_CC = new System.Windows.Forms.Label();
            SHNRO_Go = new System.Windows.Forms.Button();
            label25 = new System.Windows.Forms.Label();
            SHNRO_Reset = new System.Windows.Forms.Button();
            SHNRO_Column = new System.Windows.Forms.ComboBox();
            label32 = new System.Windows.Forms.Label();
            SHN_Tools = new System.Windows.Forms.Panel();
            SHNFWTG = new System.Windows.Forms.GroupBox();
            SHNFWT_Lines = new System.Windows.Forms.TextBox();
            SHNFWT_MT = new System.Windows.Forms.TextBox();
            SHNFWT_RM = new System.Windows.Forms.Button();
            SHNFWT_Missing = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            SHNFWT_Filtered = new System.Windows.Forms.Label();
            SHNFWT_Go = new System.Windows.Forms.Button();
            SHNFWT_Reset = new System.Windows.Forms.Button();
            SHNFWT_Column = new System.Windows.Forms.ComboBox();
            label16 = new System.Windows.Forms.Label();
            SHNCMEG = new System.Windows.Forms.GroupBox();
            SHNCME_Modifiers = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            SHNCME_IS = new System.Windows.Forms.CheckBox();
            SHNCME_Divide = new System.Windows.Forms.RadioButton();
            SHNCME_Multiply = new System.Windows.Forms.RadioButton();
            SHNCME_Subtract = new System.Windows.Forms.RadioButton();
            label8 = new System.Windows.Forms.Label();
            SHNCME_Add = new System.Windows.Forms.RadioButton();
            SHNCME_CC = new System.Windows.Forms.Label();
            SHNCME_Modify = new System.Windows.Forms.RadioButton();
            SHNCME_Go = new System.Windows.Forms.Button();
            SHNCME_Reset = new System.Windows.Forms.Button();
            SHNCME_In = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            SHNCME_Text = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            SHNRG = new System.Windows.Forms.GroupBox();
            SHNR_IS = new System.Windows.Forms.CheckBox();
            SHNR_CC = new System.Windows.Forms.Label();
            SHNR_Go = new System.Windows.Forms.Button();
            SHNR_ST = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            SHNR_Reset = new System.Windows.Forms.Button();
            SHNR_E = new System.Windows.Forms.RadioButton();
            SHNR_C = new System.Windows.Forms.RadioButton();
            SHNR_EW = new System.Windows.Forms.RadioButton();
            SHNR_SW = new System.Windows.Forms.RadioButton();
            label10 = new System.Windows.Forms.Label();
            SHNR_In = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            SHNR_Text = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            ST_Grid = new System.Windows.Forms.DataGridView();
            ST_Tools2 = new System.Windows.Forms.Panel();
            STVCG = new System.Windows.Forms.GroupBox();
            STVC_USA = new System.Windows.Forms.Button();
            STVC_SA = new System.Windows.Forms.Button();
            STVC_CB = new System.Windows.Forms.CheckedListBox();
            STROG = new System.Windows.Forms.GroupBox();
            STRO_A = new System.Windows.Forms.NumericUpDown();
            label36 = new System.Windows.Forms.Label();
            STRO_SF = new System.Windows.Forms.NumericUpDown();
            STRO_IS = new System.Windows.Forms.CheckBox();
            STRO_CC = new System.Windows.Forms.Label();
            STRO_Go = new System.Windows.Forms.Button();
            label38 = new System.Windows.Forms.Label();
            STRO_Reset = new System.Windows.Forms.Button();
            STRO_Column = new System.Windows.Forms.ComboBox();
            label39 = new System.Windows.Forms.Label();
            ShineTables_Panel = new System.Windows.Forms.Panel();
            STDTM_Panel = new System.Windows.Forms.GroupBox();
            STDTM_IS = new System.Windows.Forms.CheckBox();
            STDTM_FO1M = new System.Windows.Forms.CheckBox();
            STDTM_CZeros = new System.Windows.Forms.CheckBox();
            label35 = new System.Windows.Forms.Label();
            STDTM_Go = new System.Windows.Forms.Button();
            STDTM_Reset = new System.Windows.Forms.Button();
            STDTM_Value = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            STDTM_Divide = new System.Windows.Forms.RadioButton();
            STDTM_Multiply = new System.Windows.Forms.RadioButton();
            STDTM_Subtract = new System.Windows.Forms.RadioButton();
            STDTM_Add = new System.Windows.Forms.RadioButton();
            STDTM_Set = new System.Windows.Forms.RadioButton();
            STIG = new System.Windows.Forms.GroupBox();
            label33 = new System.Windows.Forms.Label();
            STF_Size = new System.Windows.Forms.NumericUpDown();
            ST_ClearFilter = new System.Windows.Forms.Button();
            ST_SaveAll = new System.Windows.Forms.Button();
            ST_Tables = new System.Windows.Forms.Label();
            ST_HandleID = new System.Windows.Forms.Label();
            ST_Close = new System.Windows.Forms.Button();
            ST_Save = new System.Windows.Forms.Button();
            ST_SaveAs = new System.Windows.Forms.Button();
            ST_Rows = new System.Windows.Forms.Label();
            ST_Columns = new System.Windows.Forms.Label();
            ST_OpenPath = new System.Windows.Forms.Button();
            ST_Type = new System.Windows.Forms.Label();
            STFilterG = new System.Windows.Forms.GroupBox();
            STFilter_Reset = new System.Windows.Forms.Button();
            STFilter_E = new System.Windows.Forms.RadioButton();
            STFilter_C = new System.Windows.Forms.RadioButton();
            STFilter_EW = new System.Windows.Forms.RadioButton();
            STFilter_SW = new System.Windows.Forms.RadioButton();
            label4 = new System.Windows.Forms.Label();
            STFilter_In = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            STFilter_Text = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            ST_Tools = new System.Windows.Forms.Panel();
            STFWTG = new System.Windows.Forms.GroupBox();
            STFWT_MT = new System.Windows.Forms.TextBox();
            STFWT_Lines = new System.Windows.Forms.TextBox();
            STFWT_RM = new System.Windows.Forms.Button();
            STFWT_Missing = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            STFWT_Filtered = new System.Windows.Forms.Label();
            STFWT_Go = new System.Windows.Forms.Button();
            STFWT_Reset = new System.Windows.Forms.Button();
            STFWT_Column = new System.Windows.Forms.ComboBox();
            label30 = new System.Windows.Forms.Label();
            STCMEG = new System.Windows.Forms.GroupBox();
            STCME_Modifiers = new System.Windows.Forms.ComboBox();
            label20 = new System.Windows.Forms.Label();
            STCME_IS = new System.Windows.Forms.CheckBox();
            STCME_Divide = new System.Windows.Forms.RadioButton();
            STCME_Multiply = new System.Windows.Forms.RadioButton();
            STCME_Subtract = new System.Windows.Forms.RadioButton();
            label21 = new System.Windows.Forms.Label();
            STCME_Add = new System.Windows.Forms.RadioButton();
            STCME_CC = new System.Windows.Forms.Label();
            STCME_Modify = new System.Windows.Forms.RadioButton();
            STCME_Go = new System.Windows.Forms.Button();
            STCME_Reset = new System.Windows.Forms.Button();
            STCME_In = new System.Windows.Forms.ComboBox();
            label23 = new System.Windows.Forms.Label();
            STCME_Text = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            STRG = new System.Windows.Forms.GroupBox();
            STR_IS = new System.Windows.Forms.CheckBox();
            STR_CC = new System.Windows.Forms.Label();
            STR_Go = new System.Windows.Forms.Button();
            STR_ST = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            STR_Reset = new System.Windows.Forms.Button();
            STR_E = new System.Windows.Forms.RadioButton();
            STR_C = new System.Windows.Forms.RadioButton();
            STR_EW = new System.Windows.Forms.RadioButton();
            STR_SW = new System.Windows.Forms.RadioButton();
            label27 = new System.Windows.Forms.Label();
            STR_In = new System.Windows.Forms.ComboBox();
            label28 = new System.Windows.Forms.Label();
            STR_Text = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            SidePanel.SuspendLayout();
            SidePanel_I.SuspendLayout();
            SHNCrypt_Panel.SuspendLayout();
            SHNIV_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SHNIV_Icon).BeginInit();
            CBG.SuspendLayout();
            ShineTables_OTP.SuspendLayout();
            SHNFilterG.SuspendLayout();
            SHNIG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SHNF_Size).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SHNST_Splitter).BeginInit();
            SHNST_Splitter.Panel1.SuspendLayout();
            SHNST_Splitter.Panel2.SuspendLayout();
            SHNST_Splitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SHN_SC).BeginInit();
            SHN_SC.Panel2.SuspendLayout();
            SHN_SC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SHN_SGrid).BeginInit();
            SHN_QTools2.SuspendLayout();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SHN_Grid).BeginInit();
            SHNDE_BP.SuspendLayout();
            SHNDE_Panel.SuspendLayout();
            SHN_QTools.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            SHN_Tools2.SuspendLayout();
            groupBox1.SuspendLayout();
            SHNVCG.SuspendLayout();
            SHNROG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SHNRO_A).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SHNRO_SF).BeginInit();
            SHN_Tools.SuspendLayout();
            SHNFWTG.SuspendLayout();
            SHNCMEG.SuspendLayout();
            SHNRG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ST_Grid).BeginInit();
            ST_Tools2.SuspendLayout();
            STVCG.SuspendLayout();
            STROG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)STRO_A).BeginInit();
            ((System.ComponentModel.ISupportInitialize)STRO_SF).BeginInit();
            ShineTables_Panel.SuspendLayout();
            STDTM_Panel.SuspendLayout();
            STIG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)STF_Size).BeginInit();
            STFilterG.SuspendLayout();
            ST_Tools.SuspendLayout();
            STFWTG.SuspendLayout();
            STCMEG.SuspendLayout();
            STRG.SuspendLayout();
            SuspendLayout();
            // 
            // SHN_SGrid
            // 
            SHN_SGrid.AllowDrop = true;
            SHN_SGrid.AllowUserToAddRows = false;
            SHN_SGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            SHN_SGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            SHN_SGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            SHN_SGrid.DefaultCellStyle = dataGridViewCellStyle2;
            SHN_SGrid.Location = new System.Drawing.Point(394, 25);
            SHN_SGrid.Name = "SHN_SGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            SHN_SGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            SHN_SGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHN_SGrid.ShowEditingIcon = false;
            SHN_SGrid.Size = new System.Drawing.Size(45, 70);
            SHN_SGrid.TabIndex = 17;
            SHN_SGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(SHN_SGrid_CellValueChanged);
            SHN_SGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(SHN_SGrid_ColumnHeaderMouseClick);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Information, SHNRI, SHNCI });
            statusStrip1.Location = new System.Drawing.Point(0, 789);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1384, 22);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // Information
            // 
            Information.Name = "Information";
            Information.Size = new System.Drawing.Size(12, 17);
            Information.Text = "-";
            // 
            // SHNRI
            // 
            SHNRI.Name = "SHNRI";
            SHNRI.Size = new System.Drawing.Size(91, 17);
            SHNRI.Text = "SHN Row Index:";
            // 
            // SHNCI
            // 
            SHNCI.Name = "SHNCI";
            SHNCI.Size = new System.Drawing.Size(111, 17);
            SHNCI.Text = "SHN Column Index:";
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sHNToolStripMenuItem, shineTableToolStripMenuItem, Backup_Dir, modulesToolStripMenuItem, extraFunctionsToolStripMenuItem, columnMeaningsToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1384, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "Quest Mass Editor:";
            // 
            // sHNToolStripMenuItem
            // 
            sHNToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { SHN_Open, toolStripSeparator1, SHN_SSP, SHN_ST, SHN_ST2, toolStripSeparator13, SHN_SItem, toolStripSeparator15, SHN_STQ, SHN_STQ2, toolStripSeparator5, SHN_SV, toolStripSeparator16, SHNDecrypt });
            sHNToolStripMenuItem.Name = "sHNToolStripMenuItem";
            sHNToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            sHNToolStripMenuItem.Text = "SHN";
            // 
            // SHN_Open
            // 
            SHN_Open.Name = "SHN_Open";
            SHN_Open.Size = new System.Drawing.Size(178, 22);
            SHN_Open.Text = "Open";
            SHN_Open.Click += SHN_Open_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // SHN_SSP
            // 
            SHN_SSP.Checked = true;
            SHN_SSP.CheckState = System.Windows.Forms.CheckState.Checked;
            SHN_SSP.Name = "SHN_SSP";
            SHN_SSP.Size = new System.Drawing.Size(178, 22);
            SHN_SSP.Text = "Show Side Panel";
            SHN_SSP.Click += SHN_SSP_Click;
            // 
            // SHN_ST
            // 
            SHN_ST.Checked = true;
            SHN_ST.CheckState = System.Windows.Forms.CheckState.Checked;
            SHN_ST.Name = "SHN_ST";
            SHN_ST.Size = new System.Drawing.Size(178, 22);
            SHN_ST.Text = "Show Tools";
            SHN_ST.Click += SHN_ST_Click;
            // 
            // SHN_ST2
            // 
            SHN_ST2.Name = "SHN_ST2";
            SHN_ST2.Size = new System.Drawing.Size(178, 22);
            SHN_ST2.Text = "Show Tools 2";
            SHN_ST2.Click += SHN_ST2_Click;
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(175, 6);
            // 
            // SHN_SItem
            // 
            SHN_SItem.Name = "SHN_SItem";
            SHN_SItem.Size = new System.Drawing.Size(178, 22);
            SHN_SItem.Text = "Steal Items";
            SHN_SItem.Click += SHN_SItems_Click;
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(175, 6);
            // 
            // SHN_STQ
            // 
            SHN_STQ.Name = "SHN_STQ";
            SHN_STQ.Size = new System.Drawing.Size(178, 22);
            SHN_STQ.Text = "Show Tools Quest";
            SHN_STQ.Click += SHN_STQ_Click;
            // 
            // SHN_STQ2
            // 
            SHN_STQ2.Name = "SHN_STQ2";
            SHN_STQ2.Size = new System.Drawing.Size(178, 22);
            SHN_STQ2.Text = "Show Tools 2 Quest";
            SHN_STQ2.Click += SHN_STQ2_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // SHN_SV
            // 
            SHN_SV.Checked = true;
            SHN_SV.CheckState = System.Windows.Forms.CheckState.Checked;
            SHN_SV.Name = "SHN_SV";
            SHN_SV.Size = new System.Drawing.Size(178, 22);
            SHN_SV.Text = "Show SHN Vertical";
            SHN_SV.Click += SHN_SV_Click;
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(175, 6);
            // 
            // SHNDecrypt
            // 
            SHNDecrypt.Name = "SHNDecrypt";
            SHNDecrypt.Size = new System.Drawing.Size(178, 22);
            SHNDecrypt.Text = "Decrypt SHN";
            SHNDecrypt.Click += SHNDecrypt_Click;
            // 
            // shineTableToolStripMenuItem
            // 
            shineTableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ShineTables_SE, ST_ST, ST_ST2, ShineTables_Open, toolStripSeparator2, ShineTables_FNI, ShineTables_FMS, toolStripSeparator3, ShineTables_CNFR, ShineTables_CMRFR });
            shineTableToolStripMenuItem.Name = "shineTableToolStripMenuItem";
            shineTableToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            shineTableToolStripMenuItem.Text = "Shine Tables";
            // 
            // ShineTables_SE
            // 
            ShineTables_SE.Name = "ShineTables_SE";
            ShineTables_SE.Size = new System.Drawing.Size(229, 22);
            ShineTables_SE.Text = "Show Editor";
            ShineTables_SE.Click += ShineTables_SE_Click;
            // 
            // ST_ST
            // 
            ST_ST.Checked = true;
            ST_ST.CheckState = System.Windows.Forms.CheckState.Checked;
            ST_ST.Name = "ST_ST";
            ST_ST.Size = new System.Drawing.Size(229, 22);
            ST_ST.Text = "Show Tools";
            ST_ST.Click += ST_ST_Click;
            // 
            // ST_ST2
            // 
            ST_ST2.Name = "ST_ST2";
            ST_ST2.Size = new System.Drawing.Size(229, 22);
            ST_ST2.Text = "Show Tools 2";
            ST_ST2.Click += ST_ST2_Click;
            // 
            // ShineTables_Open
            // 
            ShineTables_Open.Name = "ShineTables_Open";
            ShineTables_Open.Size = new System.Drawing.Size(229, 22);
            ShineTables_Open.Text = "Open";
            ShineTables_Open.Click += ShineTables_Open_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(226, 6);
            // 
            // ShineTables_FNI
            // 
            ShineTables_FNI.Name = "ShineTables_FNI";
            ShineTables_FNI.Size = new System.Drawing.Size(229, 22);
            ShineTables_FNI.Text = "Filter NPC Items";
            ShineTables_FNI.Click += ShineTables_FNI_Click;
            // 
            // ShineTables_FMS
            // 
            ShineTables_FMS.Name = "ShineTables_FMS";
            ShineTables_FMS.Size = new System.Drawing.Size(229, 22);
            ShineTables_FMS.Text = "Filter Mob Spawns";
            ShineTables_FMS.Click += ShineTables_FMS_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(226, 6);
            // 
            // ShineTables_CNFR
            // 
            ShineTables_CNFR.Name = "ShineTables_CNFR";
            ShineTables_CNFR.Size = new System.Drawing.Size(229, 22);
            ShineTables_CNFR.Text = "Create NPC from Rows";
            ShineTables_CNFR.Click += ShineTables_CNFR_Click;
            // 
            // ShineTables_CMRFR
            // 
            ShineTables_CMRFR.Name = "ShineTables_CMRFR";
            ShineTables_CMRFR.Size = new System.Drawing.Size(229, 22);
            ShineTables_CMRFR.Text = "Create MobRegen from Rows";
            ShineTables_CMRFR.Click += ShineTables_CMRFR_Click;
            // 
            // Backup_Dir
            // 
            Backup_Dir.Name = "Backup_Dir";
            Backup_Dir.Size = new System.Drawing.Size(109, 20);
            Backup_Dir.Text = "Backup Directory";
            Backup_Dir.Click += Backup_Dir_Click;
            // 
            // modulesToolStripMenuItem
            // 
            modulesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { generalToolStripMenuItem, sHNToolStripMenuItem1, shineTablesToolStripMenuItem });
            modulesToolStripMenuItem.Name = "modulesToolStripMenuItem";
            modulesToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            modulesToolStripMenuItem.Text = "Modules";
            // 
            // generalToolStripMenuItem
            // 
            generalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { CBS });
            generalToolStripMenuItem.Name = "generalToolStripMenuItem";
            generalToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            generalToolStripMenuItem.Text = "General";
            // 
            // CBS
            // 
            CBS.Checked = true;
            CBS.CheckState = System.Windows.Forms.CheckState.Checked;
            CBS.Name = "CBS";
            CBS.Size = new System.Drawing.Size(153, 22);
            CBS.Text = "Clipboard Data";
            CBS.Click += CBS_Click;
            // 
            // sHNToolStripMenuItem1
            // 
            sHNToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { SHNIVS, cryptoToolStripMenuItem, toolStripSeparator12, SHNOFS, SHNFS, SHNIS, toolStripSeparator4, SHNRS, SHNCMES, SHNFWTS, SHNROS, SHNVCS });
            sHNToolStripMenuItem1.Name = "sHNToolStripMenuItem1";
            sHNToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            sHNToolStripMenuItem1.Text = "SHN";
            // 
            // SHNIVS
            // 
            SHNIVS.Checked = true;
            SHNIVS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNIVS.Name = "SHNIVS";
            SHNIVS.Size = new System.Drawing.Size(181, 22);
            SHNIVS.Text = "Icon Viewer";
            SHNIVS.Click += SHNIVS_Click;
            // 
            // cryptoToolStripMenuItem
            // 
            cryptoToolStripMenuItem.Checked = true;
            cryptoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            cryptoToolStripMenuItem.Name = "cryptoToolStripMenuItem";
            cryptoToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            cryptoToolStripMenuItem.Text = "Crypto";
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(178, 6);
            // 
            // SHNOFS
            // 
            SHNOFS.Checked = true;
            SHNOFS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNOFS.Name = "SHNOFS";
            SHNOFS.Size = new System.Drawing.Size(181, 22);
            SHNOFS.Text = "Open Files";
            SHNOFS.Click += SHNOFS_Click;
            // 
            // SHNFS
            // 
            SHNFS.Checked = true;
            SHNFS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNFS.Name = "SHNFS";
            SHNFS.Size = new System.Drawing.Size(181, 22);
            SHNFS.Text = "Filter";
            SHNFS.Click += SHNFS_Click;
            // 
            // SHNIS
            // 
            SHNIS.Checked = true;
            SHNIS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNIS.Name = "SHNIS";
            SHNIS.Size = new System.Drawing.Size(181, 22);
            SHNIS.Text = "Info";
            SHNIS.Click += SHNIS_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(178, 6);
            // 
            // SHNRS
            // 
            SHNRS.Checked = true;
            SHNRS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNRS.Name = "SHNRS";
            SHNRS.Size = new System.Drawing.Size(181, 22);
            SHNRS.Text = "Replace";
            SHNRS.Click += SHNRS_Click;
            // 
            // SHNCMES
            // 
            SHNCMES.Checked = true;
            SHNCMES.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNCMES.Name = "SHNCMES";
            SHNCMES.Size = new System.Drawing.Size(181, 22);
            SHNCMES.Text = "Column Mass Editor";
            SHNCMES.Click += SHNCMES_Click;
            // 
            // SHNFWTS
            // 
            SHNFWTS.Checked = true;
            SHNFWTS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNFWTS.Name = "SHNFWTS";
            SHNFWTS.Size = new System.Drawing.Size(181, 22);
            SHNFWTS.Text = "Filter With Text";
            SHNFWTS.Click += SHNFWTS_Click;
            // 
            // SHNROS
            // 
            SHNROS.Checked = true;
            SHNROS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNROS.Name = "SHNROS";
            SHNROS.Size = new System.Drawing.Size(181, 22);
            SHNROS.Text = "Reorder";
            SHNROS.Click += SHNROS_Click;
            // 
            // SHNVCS
            // 
            SHNVCS.Checked = true;
            SHNVCS.CheckState = System.Windows.Forms.CheckState.Checked;
            SHNVCS.Name = "SHNVCS";
            SHNVCS.Size = new System.Drawing.Size(181, 22);
            SHNVCS.Text = "Visible Columns";
            SHNVCS.Click += SHNVCS_Click;
            // 
            // shineTablesToolStripMenuItem
            // 
            shineTablesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { STOFS, STTS, STFS, STIS, STDTES, toolStripSeparator14, STRS, STCMES, STFWTS, STROS, STVCS });
            shineTablesToolStripMenuItem.Name = "shineTablesToolStripMenuItem";
            shineTablesToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            shineTablesToolStripMenuItem.Text = "Shine Tables";
            // 
            // STOFS
            // 
            STOFS.Checked = true;
            STOFS.CheckState = System.Windows.Forms.CheckState.Checked;
            STOFS.Name = "STOFS";
            STOFS.Size = new System.Drawing.Size(181, 22);
            STOFS.Text = "Open Files";
            // 
            // STTS
            // 
            STTS.Checked = true;
            STTS.CheckState = System.Windows.Forms.CheckState.Checked;
            STTS.Name = "STTS";
            STTS.Size = new System.Drawing.Size(181, 22);
            STTS.Text = "Tables";
            // 
            // STFS
            // 
            STFS.Checked = true;
            STFS.CheckState = System.Windows.Forms.CheckState.Checked;
            STFS.Name = "STFS";
            STFS.Size = new System.Drawing.Size(181, 22);
            STFS.Text = "Filter";
            // 
            // STIS
            // 
            STIS.Checked = true;
            STIS.CheckState = System.Windows.Forms.CheckState.Checked;
            STIS.Name = "STIS";
            STIS.Size = new System.Drawing.Size(181, 22);
            STIS.Text = "Info";
            // 
            // STDTES
            // 
            STDTES.Checked = true;
            STDTES.CheckState = System.Windows.Forms.CheckState.Checked;
            STDTES.Name = "STDTES";
            STDTES.Size = new System.Drawing.Size(181, 22);
            STDTES.Text = "Drop Table Editor";
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(178, 6);
            // 
            // STRS
            // 
            STRS.Checked = true;
            STRS.CheckState = System.Windows.Forms.CheckState.Checked;
            STRS.Name = "STRS";
            STRS.Size = new System.Drawing.Size(181, 22);
            STRS.Text = "Replace";
            // 
            // STCMES
            // 
            STCMES.Checked = true;
            STCMES.CheckState = System.Windows.Forms.CheckState.Checked;
            STCMES.Name = "STCMES";
            STCMES.Size = new System.Drawing.Size(181, 22);
            STCMES.Text = "Column Mass Editor";
            // 
            // STFWTS
            // 
            STFWTS.Checked = true;
            STFWTS.CheckState = System.Windows.Forms.CheckState.Checked;
            STFWTS.Name = "STFWTS";
            STFWTS.Size = new System.Drawing.Size(181, 22);
            STFWTS.Text = "Filter With Text";
            // 
            // STROS
            // 
            STROS.Checked = true;
            STROS.CheckState = System.Windows.Forms.CheckState.Checked;
            STROS.Name = "STROS";
            STROS.Size = new System.Drawing.Size(181, 22);
            STROS.Text = "Reorder";
            // 
            // STVCS
            // 
            STVCS.Checked = true;
            STVCS.CheckState = System.Windows.Forms.CheckState.Checked;
            STVCS.Name = "STVCS";
            STVCS.Size = new System.Drawing.Size(181, 22);
            STVCS.Text = "Visible Columns";
            // 
            // extraFunctionsToolStripMenuItem
            // 
            extraFunctionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { sHNViewerToolStripMenuItem, SHN_Compare, SHN_MSearch, toolStripSeparator9, questEditorToolStripMenuItem, toolStripSeparator7, sHMDToolStripMenuItem, SHBDC, toolStripSeparator6, oTDEditorToolStripMenuItem, toolStripSeparator10, actionReaderToolStripMenuItem, toolStripSeparator8, iconViewerToolStripMenuItem, toolStripSeparator11, pSEditorToolStripMenuItem });
            extraFunctionsToolStripMenuItem.Name = "extraFunctionsToolStripMenuItem";
            extraFunctionsToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            extraFunctionsToolStripMenuItem.Text = "Extra Functions";
            // 
            // sHNViewerToolStripMenuItem
            // 
            sHNViewerToolStripMenuItem.Name = "sHNViewerToolStripMenuItem";
            sHNViewerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            sHNViewerToolStripMenuItem.Text = "SHN Viewer";
            // 
            // SHN_Compare
            // 
            SHN_Compare.Name = "SHN_Compare";
            SHN_Compare.Size = new System.Drawing.Size(166, 22);
            SHN_Compare.Text = "SHN Compare";
            // 
            // SHN_MSearch
            // 
            SHN_MSearch.Name = "SHN_MSearch";
            SHN_MSearch.Size = new System.Drawing.Size(166, 22);
            SHN_MSearch.Text = "SHN Mass Search";
            SHN_MSearch.Click += SHN_MSearch_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(163, 6);
            // 
            // questEditorToolStripMenuItem
            // 
            questEditorToolStripMenuItem.Name = "questEditorToolStripMenuItem";
            questEditorToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            questEditorToolStripMenuItem.Text = "Quest Editor";
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(163, 6);
            // 
            // sHMDToolStripMenuItem
            // 
            sHMDToolStripMenuItem.Name = "sHMDToolStripMenuItem";
            sHMDToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            sHMDToolStripMenuItem.Text = "SHMD Editor";
            // 
            // SHBDC
            // 
            SHBDC.Name = "SHBDC";
            SHBDC.Size = new System.Drawing.Size(166, 22);
            SHBDC.Text = "SHBD Converter";
            SHBDC.Click += SHBDC_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
            // 
            // oTDEditorToolStripMenuItem
            // 
            oTDEditorToolStripMenuItem.Name = "oTDEditorToolStripMenuItem";
            oTDEditorToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            oTDEditorToolStripMenuItem.Text = "OTD Editor";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(163, 6);
            // 
            // actionReaderToolStripMenuItem
            // 
            actionReaderToolStripMenuItem.Name = "actionReaderToolStripMenuItem";
            actionReaderToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            actionReaderToolStripMenuItem.Text = "DAT Editor";
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(163, 6);
            // 
            // iconViewerToolStripMenuItem
            // 
            iconViewerToolStripMenuItem.Name = "iconViewerToolStripMenuItem";
            iconViewerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            iconViewerToolStripMenuItem.Text = "DDS Viewer";
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(163, 6);
            // 
            // pSEditorToolStripMenuItem
            // 
            pSEditorToolStripMenuItem.Name = "pSEditorToolStripMenuItem";
            pSEditorToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            pSEditorToolStripMenuItem.Text = "PS Editor";
            // 
            // columnMeaningsToolStripMenuItem
            // 
            columnMeaningsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { CM_QD });
            columnMeaningsToolStripMenuItem.Name = "columnMeaningsToolStripMenuItem";
            columnMeaningsToolStripMenuItem.Size = new System.Drawing.Size(117, 20);
            columnMeaningsToolStripMenuItem.Text = "Column Meanings";
            // 
            // CM_QD
            // 
            CM_QD.Name = "CM_QD";
            CM_QD.Size = new System.Drawing.Size(129, 22);
            CM_QD.Text = "QuestData";
            CM_QD.Click += CM_QD_Click;
            // 
            // SidePanel
            // 
            SidePanel.Controls.Add(SidePanel_I);
            SidePanel.Controls.Add(SHNFilterG);
            SidePanel.Controls.Add(SHNIG);
            SidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            SidePanel.Location = new System.Drawing.Point(0, 24);
            SidePanel.Name = "SidePanel";
            SidePanel.Size = new System.Drawing.Size(205, 765);
            SidePanel.TabIndex = 3;
            // 
            // SidePanel_I
            // 
            SidePanel_I.Controls.Add(OpenSHNs);
            SidePanel_I.Controls.Add(SHNCrypt_Panel);
            SidePanel_I.Controls.Add(SHNIV_Panel);
            SidePanel_I.Controls.Add(CBG);
            SidePanel_I.Controls.Add(ShineTables_OTP);
            SidePanel_I.Dock = System.Windows.Forms.DockStyle.Fill;
            SidePanel_I.Location = new System.Drawing.Point(0, 0);
            SidePanel_I.Name = "SidePanel_I";
            SidePanel_I.Size = new System.Drawing.Size(205, 448);
            SidePanel_I.TabIndex = 11;
            // 
            // OpenSHNs
            // 
            OpenSHNs.Dock = System.Windows.Forms.DockStyle.Fill;
            OpenSHNs.FormattingEnabled = true;
            OpenSHNs.Location = new System.Drawing.Point(0, 314);
            OpenSHNs.Name = "OpenSHNs";
            OpenSHNs.Size = new System.Drawing.Size(205, 47);
            OpenSHNs.TabIndex = 9;
            OpenSHNs.SelectedIndexChanged += OpenSHNs_SelectedIndexChanged;
            // 
            // SHNCrypt_Panel
            // 
            SHNCrypt_Panel.Controls.Add(SHNCrypt_SC);
            SHNCrypt_Panel.Controls.Add(SHNCrypt_List);
            SHNCrypt_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            SHNCrypt_Panel.Location = new System.Drawing.Point(0, 240);
            SHNCrypt_Panel.Name = "SHNCrypt_Panel";
            SHNCrypt_Panel.Size = new System.Drawing.Size(205, 74);
            SHNCrypt_Panel.TabIndex = 16;
            SHNCrypt_Panel.TabStop = false;
            SHNCrypt_Panel.Text = "Crypto";
            // 
            // SHNCrypt_SC
            // 
            SHNCrypt_SC.Location = new System.Drawing.Point(3, 45);
            SHNCrypt_SC.Name = "SHNCrypt_SC";
            SHNCrypt_SC.Size = new System.Drawing.Size(67, 23);
            SHNCrypt_SC.TabIndex = 5;
            SHNCrypt_SC.Text = "Set Crypto";
            SHNCrypt_SC.UseVisualStyleBackColor = true;
            SHNCrypt_SC.Click += SHNCrypt_SC_Click;
            // 
            // SHNCrypt_List
            // 
            SHNCrypt_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNCrypt_List.FormattingEnabled = true;
            SHNCrypt_List.Location = new System.Drawing.Point(3, 19);
            SHNCrypt_List.Name = "SHNCrypt_List";
            SHNCrypt_List.Size = new System.Drawing.Size(196, 21);
            SHNCrypt_List.TabIndex = 4;
            // 
            // SHNIV_Panel
            // 
            SHNIV_Panel.Controls.Add(SHNIV_ISelected);
            SHNIV_Panel.Controls.Add(SHNIV_SIcons);
            SHNIV_Panel.Controls.Add(SHNIV_Icon);
            SHNIV_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            SHNIV_Panel.Location = new System.Drawing.Point(0, 154);
            SHNIV_Panel.Name = "SHNIV_Panel";
            SHNIV_Panel.Size = new System.Drawing.Size(205, 86);
            SHNIV_Panel.TabIndex = 15;
            SHNIV_Panel.TabStop = false;
            SHNIV_Panel.Text = "Icon Viewer";
            SHNIV_Panel.Visible = false;
            // 
            // SHNIV_ISelected
            // 
            SHNIV_ISelected.AutoSize = true;
            SHNIV_ISelected.Location = new System.Drawing.Point(76, 19);
            SHNIV_ISelected.Name = "SHNIV_ISelected";
            SHNIV_ISelected.Size = new System.Drawing.Size(10, 13);
            SHNIV_ISelected.TabIndex = 4;
            SHNIV_ISelected.Text = "-";
            // 
            // SHNIV_SIcons
            // 
            SHNIV_SIcons.Location = new System.Drawing.Point(125, 57);
            SHNIV_SIcons.Name = "SHNIV_SIcons";
            SHNIV_SIcons.Size = new System.Drawing.Size(74, 23);
            SHNIV_SIcons.TabIndex = 2;
            SHNIV_SIcons.Text = "Select Icons";
            SHNIV_SIcons.UseVisualStyleBackColor = true;
            SHNIV_SIcons.Click += SHNIV_SIcons_Click;
            // 
            // SHNIV_Icon
            // 
            SHNIV_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            SHNIV_Icon.Location = new System.Drawing.Point(6, 19);
            SHNIV_Icon.Name = "SHNIV_Icon";
            SHNIV_Icon.Size = new System.Drawing.Size(64, 64);
            SHNIV_Icon.TabIndex = 0;
            SHNIV_Icon.TabStop = false;
            // 
            // CBG
            // 
            CBG.Controls.Add(CB_Text);
            CBG.Dock = System.Windows.Forms.DockStyle.Top;
            CBG.Location = new System.Drawing.Point(0, 0);
            CBG.Name = "CBG";
            CBG.Size = new System.Drawing.Size(205, 154);
            CBG.TabIndex = 14;
            CBG.TabStop = false;
            CBG.Text = "Clipboard Data:";
            // 
            // CB_Text
            // 
            CB_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            CB_Text.Location = new System.Drawing.Point(3, 16);
            CB_Text.Name = "CB_Text";
            CB_Text.ReadOnly = true;
            CB_Text.Size = new System.Drawing.Size(199, 135);
            CB_Text.TabIndex = 0;
            CB_Text.Text = "";
            // 
            // ShineTables_OTP
            // 
            ShineTables_OTP.Controls.Add(OpenShineTables);
            ShineTables_OTP.Controls.Add(ShineTables_T);
            ShineTables_OTP.Dock = System.Windows.Forms.DockStyle.Bottom;
            ShineTables_OTP.Location = new System.Drawing.Point(0, 361);
            ShineTables_OTP.Name = "ShineTables_OTP";
            ShineTables_OTP.Size = new System.Drawing.Size(205, 87);
            ShineTables_OTP.TabIndex = 10;
            ShineTables_OTP.Visible = false;
            // 
            // OpenShineTables
            // 
            OpenShineTables.Dock = System.Windows.Forms.DockStyle.Fill;
            OpenShineTables.FormattingEnabled = true;
            OpenShineTables.Location = new System.Drawing.Point(0, 0);
            OpenShineTables.Name = "OpenShineTables";
            OpenShineTables.Size = new System.Drawing.Size(205, 44);
            OpenShineTables.TabIndex = 10;
            OpenShineTables.SelectedIndexChanged += OpenShineTables_SelectedIndexChanged;
            // 
            // ShineTables_T
            // 
            ShineTables_T.Dock = System.Windows.Forms.DockStyle.Bottom;
            ShineTables_T.FormattingEnabled = true;
            ShineTables_T.Location = new System.Drawing.Point(0, 44);
            ShineTables_T.Name = "ShineTables_T";
            ShineTables_T.Size = new System.Drawing.Size(205, 43);
            ShineTables_T.TabIndex = 11;
            ShineTables_T.SelectedIndexChanged += ShineTables_T_SelectedIndexChanged;
            // 
            // SHNFilterG
            // 
            SHNFilterG.Controls.Add(SHNFilter_Reset);
            SHNFilterG.Controls.Add(SHNFilter_E);
            SHNFilterG.Controls.Add(SHNFilter_C);
            SHNFilterG.Controls.Add(SHNFilter_EW);
            SHNFilterG.Controls.Add(SHNFilter_SW);
            SHNFilterG.Controls.Add(label3);
            SHNFilterG.Controls.Add(SHNFilter_In);
            SHNFilterG.Controls.Add(label2);
            SHNFilterG.Controls.Add(SHNFilter_Text);
            SHNFilterG.Controls.Add(label1);
            SHNFilterG.Dock = System.Windows.Forms.DockStyle.Bottom;
            SHNFilterG.Location = new System.Drawing.Point(0, 448);
            SHNFilterG.Name = "SHNFilterG";
            SHNFilterG.Size = new System.Drawing.Size(205, 166);
            SHNFilterG.TabIndex = 10;
            SHNFilterG.TabStop = false;
            SHNFilterG.Text = "SHN Filter:";
            // 
            // SHNFilter_Reset
            // 
            SHNFilter_Reset.Location = new System.Drawing.Point(159, 122);
            SHNFilter_Reset.Name = "SHNFilter_Reset";
            SHNFilter_Reset.Size = new System.Drawing.Size(43, 36);
            SHNFilter_Reset.TabIndex = 10;
            SHNFilter_Reset.Text = "Reset";
            SHNFilter_Reset.UseVisualStyleBackColor = true;
            SHNFilter_Reset.Click += SHNFilter_Reset_Click;
            // 
            // SHNFilter_E
            // 
            SHNFilter_E.AutoSize = true;
            SHNFilter_E.Location = new System.Drawing.Point(83, 134);
            SHNFilter_E.Name = "SHNFilter_E";
            SHNFilter_E.Size = new System.Drawing.Size(57, 17);
            SHNFilter_E.TabIndex = 8;
            SHNFilter_E.Text = "Equals";
            SHNFilter_E.UseVisualStyleBackColor = true;
            SHNFilter_E.CheckedChanged += SHNFilter_Text_TextChanged;
            // 
            // SHNFilter_C
            // 
            SHNFilter_C.AutoSize = true;
            SHNFilter_C.Checked = true;
            SHNFilter_C.Location = new System.Drawing.Point(3, 134);
            SHNFilter_C.Name = "SHNFilter_C";
            SHNFilter_C.Size = new System.Drawing.Size(66, 17);
            SHNFilter_C.TabIndex = 7;
            SHNFilter_C.TabStop = true;
            SHNFilter_C.Text = "Contains";
            SHNFilter_C.UseVisualStyleBackColor = true;
            SHNFilter_C.CheckedChanged += SHNFilter_Text_TextChanged;
            // 
            // SHNFilter_EW
            // 
            SHNFilter_EW.AutoSize = true;
            SHNFilter_EW.Location = new System.Drawing.Point(83, 111);
            SHNFilter_EW.Name = "SHNFilter_EW";
            SHNFilter_EW.Size = new System.Drawing.Size(74, 17);
            SHNFilter_EW.TabIndex = 6;
            SHNFilter_EW.Text = "Ends With";
            SHNFilter_EW.UseVisualStyleBackColor = true;
            SHNFilter_EW.CheckedChanged += SHNFilter_Text_TextChanged;
            // 
            // SHNFilter_SW
            // 
            SHNFilter_SW.AutoSize = true;
            SHNFilter_SW.Location = new System.Drawing.Point(3, 111);
            SHNFilter_SW.Name = "SHNFilter_SW";
            SHNFilter_SW.Size = new System.Drawing.Size(77, 17);
            SHNFilter_SW.TabIndex = 5;
            SHNFilter_SW.Text = "Starts With";
            SHNFilter_SW.UseVisualStyleBackColor = true;
            SHNFilter_SW.CheckedChanged += SHNFilter_Text_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(62, 95);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(71, 13);
            label3.TabIndex = 4;
            label3.Text = "Where value:";
            // 
            // SHNFilter_In
            // 
            SHNFilter_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNFilter_In.FormattingEnabled = true;
            SHNFilter_In.Location = new System.Drawing.Point(3, 71);
            SHNFilter_In.Name = "SHNFilter_In";
            SHNFilter_In.Size = new System.Drawing.Size(196, 21);
            SHNFilter_In.TabIndex = 3;
            SHNFilter_In.SelectedIndexChanged += SHNFilter_Text_TextChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(85, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(19, 13);
            label2.TabIndex = 2;
            label2.Text = "In:";
            // 
            // SHNFilter_Text
            // 
            SHNFilter_Text.Location = new System.Drawing.Point(3, 32);
            SHNFilter_Text.Name = "SHNFilter_Text";
            SHNFilter_Text.Size = new System.Drawing.Size(196, 20);
            SHNFilter_Text.TabIndex = 1;
            SHNFilter_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            SHNFilter_Text.TextChanged += SHNFilter_Text_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(83, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 0;
            label1.Text = "Find:";
            // 
            // SHNIG
            // 
            SHNIG.Controls.Add(label18);
            SHNIG.Controls.Add(SHNF_Size);
            SHNIG.Controls.Add(SHN_ClearFilter);
            SHNIG.Controls.Add(SHN_SaveAll);
            SHNIG.Controls.Add(SHN_HandleID);
            SHNIG.Controls.Add(SHN_Close);
            SHNIG.Controls.Add(SHN_Save);
            SHNIG.Controls.Add(SHN_SaveAs);
            SHNIG.Controls.Add(SHN_Rows);
            SHNIG.Controls.Add(SHN_Columns);
            SHNIG.Controls.Add(SHN_OpenPath);
            SHNIG.Controls.Add(SHN_Type);
            SHNIG.Dock = System.Windows.Forms.DockStyle.Bottom;
            SHNIG.Location = new System.Drawing.Point(0, 614);
            SHNIG.Name = "SHNIG";
            SHNIG.Size = new System.Drawing.Size(205, 151);
            SHNIG.TabIndex = 0;
            SHNIG.TabStop = false;
            SHNIG.Text = "SHN Info:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(96, 41);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(54, 13);
            label18.TabIndex = 13;
            label18.Text = "Text Size:";
            // 
            // SHNF_Size
            // 
            SHNF_Size.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            SHNF_Size.Location = new System.Drawing.Point(156, 38);
            SHNF_Size.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            SHNF_Size.Minimum = new decimal(new int[] { 825, 0, 0, 131072 });
            SHNF_Size.Name = "SHNF_Size";
            SHNF_Size.Size = new System.Drawing.Size(43, 20);
            SHNF_Size.TabIndex = 12;
            SHNF_Size.Value = new decimal(new int[] { 825, 0, 0, 131072 });
            SHNF_Size.ValueChanged += SHNF_Size_ValueChanged;
            // 
            // SHN_ClearFilter
            // 
            SHN_ClearFilter.Location = new System.Drawing.Point(107, 63);
            SHN_ClearFilter.Name = "SHN_ClearFilter";
            SHN_ClearFilter.Size = new System.Drawing.Size(43, 36);
            SHN_ClearFilter.TabIndex = 11;
            SHN_ClearFilter.Text = "Clear Filter";
            SHN_ClearFilter.UseVisualStyleBackColor = true;
            SHN_ClearFilter.Click += SHN_ClearFilter_Click;
            // 
            // SHN_SaveAll
            // 
            SHN_SaveAll.Location = new System.Drawing.Point(156, 64);
            SHN_SaveAll.Name = "SHN_SaveAll";
            SHN_SaveAll.Size = new System.Drawing.Size(43, 36);
            SHN_SaveAll.TabIndex = 10;
            SHN_SaveAll.Text = "Save All";
            SHN_SaveAll.UseVisualStyleBackColor = true;
            SHN_SaveAll.Click += SHN_SaveAll_Click;
            // 
            // SHN_HandleID
            // 
            SHN_HandleID.AutoSize = true;
            SHN_HandleID.Location = new System.Drawing.Point(3, 29);
            SHN_HandleID.Name = "SHN_HandleID";
            SHN_HandleID.Size = new System.Drawing.Size(58, 13);
            SHN_HandleID.TabIndex = 9;
            SHN_HandleID.Text = "Handle ID:";
            // 
            // SHN_Close
            // 
            SHN_Close.Location = new System.Drawing.Point(55, 105);
            SHN_Close.Name = "SHN_Close";
            SHN_Close.Size = new System.Drawing.Size(43, 36);
            SHN_Close.TabIndex = 8;
            SHN_Close.Text = "Close";
            SHN_Close.UseVisualStyleBackColor = true;
            SHN_Close.Click += SHN_Close_Click;
            // 
            // SHN_Save
            // 
            SHN_Save.Location = new System.Drawing.Point(107, 105);
            SHN_Save.Name = "SHN_Save";
            SHN_Save.Size = new System.Drawing.Size(43, 36);
            SHN_Save.TabIndex = 7;
            SHN_Save.Text = "Save";
            SHN_Save.UseVisualStyleBackColor = true;
            SHN_Save.Click += SHN_Save_Click;
            // 
            // SHN_SaveAs
            // 
            SHN_SaveAs.Location = new System.Drawing.Point(156, 105);
            SHN_SaveAs.Name = "SHN_SaveAs";
            SHN_SaveAs.Size = new System.Drawing.Size(43, 36);
            SHN_SaveAs.TabIndex = 6;
            SHN_SaveAs.Text = "Save As";
            SHN_SaveAs.UseVisualStyleBackColor = true;
            SHN_SaveAs.Click += SHN_SaveAs_Click;
            // 
            // SHN_Rows
            // 
            SHN_Rows.AutoSize = true;
            SHN_Rows.Location = new System.Drawing.Point(3, 70);
            SHN_Rows.Name = "SHN_Rows";
            SHN_Rows.Size = new System.Drawing.Size(63, 13);
            SHN_Rows.TabIndex = 5;
            SHN_Rows.Text = "Row Count:";
            // 
            // SHN_Columns
            // 
            SHN_Columns.AutoSize = true;
            SHN_Columns.Location = new System.Drawing.Point(3, 57);
            SHN_Columns.Name = "SHN_Columns";
            SHN_Columns.Size = new System.Drawing.Size(76, 13);
            SHN_Columns.TabIndex = 4;
            SHN_Columns.Text = "Column Count:";
            // 
            // SHN_OpenPath
            // 
            SHN_OpenPath.Location = new System.Drawing.Point(6, 105);
            SHN_OpenPath.Name = "SHN_OpenPath";
            SHN_OpenPath.Size = new System.Drawing.Size(43, 36);
            SHN_OpenPath.TabIndex = 3;
            SHN_OpenPath.Text = "Open Path";
            SHN_OpenPath.UseVisualStyleBackColor = true;
            SHN_OpenPath.Click += SHN_OpenPath_Click;
            // 
            // SHN_Type
            // 
            SHN_Type.AutoSize = true;
            SHN_Type.Location = new System.Drawing.Point(3, 16);
            SHN_Type.Name = "SHN_Type";
            SHN_Type.Size = new System.Drawing.Size(34, 13);
            SHN_Type.TabIndex = 2;
            SHN_Type.Text = "Type:";
            // 
            // SHNST_Splitter
            // 
            SHNST_Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            SHNST_Splitter.Location = new System.Drawing.Point(205, 24);
            SHNST_Splitter.Name = "SHNST_Splitter";
            // 
            // SHNST_Splitter.Panel1
            // 
            SHNST_Splitter.Panel1.Controls.Add(SHN_SC);
            SHNST_Splitter.Panel1.Controls.Add(SHN_Tools2);
            SHNST_Splitter.Panel1.Controls.Add(SHN_Tools);
            // 
            // SHNST_Splitter.Panel2
            // 
            SHNST_Splitter.Panel2.Controls.Add(ST_Grid);
            SHNST_Splitter.Panel2.Controls.Add(ST_Tools2);
            SHNST_Splitter.Panel2.Controls.Add(ShineTables_Panel);
            SHNST_Splitter.Panel2.Controls.Add(ST_Tools);
            SHNST_Splitter.Size = new System.Drawing.Size(1179, 765);
            SHNST_Splitter.SplitterDistance = 587;
            SHNST_Splitter.TabIndex = 4;
            // 
            // SHN_SC
            // 
            SHN_SC.Dock = System.Windows.Forms.DockStyle.Fill;
            SHN_SC.Location = new System.Drawing.Point(0, 0);
            SHN_SC.Name = "SHN_SC";
            // 
            // SHN_SC.Panel1
            // 
            SHN_SC.Panel1.Paint += SHN_SC_Panel1_Paint;
            // 
            // SHN_SC.Panel2
            // 
            SHN_SC.Panel2.Controls.Add(SHN_Grid);
            SHN_SC.Panel2.Controls.Add(SHN_QTools2);
            SHN_SC.Panel2.Controls.Add(SHNDE_BP);
            SHN_SC.Panel2.Controls.Add(SHN_QTools);
            SHN_SC.Size = new System.Drawing.Size(587, 765);
            SHN_SC.SplitterDistance = 138;
            SHN_SC.TabIndex = 17;
            // 
            // SHN_Grid
            // 
            SHN_Grid.AllowDrop = true;
            SHN_Grid.AllowUserToAddRows = false;
            SHN_Grid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            SHN_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            SHN_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            SHN_Grid.DefaultCellStyle = dataGridViewCellStyle5;
            SHN_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            SHN_Grid.Location = new System.Drawing.Point(240, 0);
            SHN_Grid.Name = "SHN_Grid";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            SHN_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            SHN_Grid.ShowEditingIcon = false;
            SHN_Grid.Size = new System.Drawing.Size(205, 652);
            SHN_Grid.TabIndex = 2;
            SHN_Grid.CellClick += SHN_Grid_CellClick;
            SHN_Grid.CellContentClick += SHN_Grid_CellContentClick;
            SHN_Grid.CellDoubleClick += SHN_Grid_CellDoubleClick;
            SHN_Grid.CellMouseDoubleClick += SHN_Grid_CellMouseDoubleClick;
            SHN_Grid.CellMouseDown += SHN_Grid_CellMouseDown;
            SHN_Grid.CellValueChanged += SHN_Grid_CellValueChanged;
            SHN_Grid.ColumnHeaderMouseClick += SHN_Grid_ColumnHeaderMouseClick;
            SHN_Grid.ColumnWidthChanged += SHN_Grid_ColumnWidthChanged;
            SHN_Grid.SelectionChanged += SHN_Grid_SelectionChanged;
            SHN_Grid.DragDrop += SHN_Grid_DragDrop;
            SHN_Grid.DragEnter += SHN_Grid_DragEnter;
            SHN_Grid.KeyDown += SHN_Grid_KeyDown;
            // 
            // SHN_QTools2
            // 
            SHN_QTools2.Controls.Add(groupBox7);
            SHN_QTools2.Dock = System.Windows.Forms.DockStyle.Right;
            SHN_QTools2.Location = new System.Drawing.Point(240, 0);
            SHN_QTools2.Name = "SHN_QTools2";
            SHN_QTools2.Size = new System.Drawing.Size(205, 652);
            SHN_QTools2.TabIndex = 17;
            SHN_QTools2.Visible = false;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(SHNQME_IS);
            groupBox7.Controls.Add(SHNQME_Value);
            groupBox7.Controls.Add(SHNQME_Go);
            groupBox7.Controls.Add(label45);
            groupBox7.Controls.Add(SHNQME_Set);
            groupBox7.Controls.Add(SHNQME_Increase);
            groupBox7.Controls.Add(SHNQME_Add);
            groupBox7.Controls.Add(label44);
            groupBox7.Controls.Add(label43);
            groupBox7.Controls.Add(SHNQME_Subtract);
            groupBox7.Controls.Add(SHNQME_Divide);
            groupBox7.Controls.Add(SHNQME_Multiply);
            groupBox7.Controls.Add(SHNQME_Reset);
            groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox7.Location = new System.Drawing.Point(0, 0);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(205, 203);
            groupBox7.TabIndex = 17;
            groupBox7.TabStop = false;
            groupBox7.Text = "Quest Mass Editor:";
            // 
            // SHNQME_IS
            // 
            SHNQME_IS.AutoSize = true;
            SHNQME_IS.Location = new System.Drawing.Point(6, 173);
            SHNQME_IS.Name = "SHNQME_IS";
            SHNQME_IS.Size = new System.Drawing.Size(82, 17);
            SHNQME_IS.TabIndex = 36;
            SHNQME_IS.Text = "In Selection";
            SHNQME_IS.UseVisualStyleBackColor = true;
            // 
            // SHNQME_Value
            // 
            SHNQME_Value.Location = new System.Drawing.Point(6, 75);
            SHNQME_Value.Name = "SHNQME_Value";
            SHNQME_Value.Size = new System.Drawing.Size(196, 20);
            SHNQME_Value.TabIndex = 34;
            SHNQME_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SHNQME_Go
            // 
            SHNQME_Go.Location = new System.Drawing.Point(156, 159);
            SHNQME_Go.Name = "SHNQME_Go";
            SHNQME_Go.Size = new System.Drawing.Size(43, 36);
            SHNQME_Go.TabIndex = 26;
            SHNQME_Go.Text = "Go";
            SHNQME_Go.UseVisualStyleBackColor = true;
            SHNQME_Go.Click += SHNQME_Go_Click;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(83, 56);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(37, 13);
            label45.TabIndex = 35;
            label45.Text = "Value:";
            // 
            // SHNQME_Set
            // 
            SHNQME_Set.AutoSize = true;
            SHNQME_Set.Location = new System.Drawing.Point(6, 114);
            SHNQME_Set.Name = "SHNQME_Set";
            SHNQME_Set.Size = new System.Drawing.Size(41, 17);
            SHNQME_Set.TabIndex = 31;
            SHNQME_Set.Text = "Set";
            SHNQME_Set.UseVisualStyleBackColor = true;
            // 
            // SHNQME_Increase
            // 
            SHNQME_Increase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNQME_Increase.FormattingEnabled = true;
            SHNQME_Increase.Items.AddRange(new object[] { "EXP (0)", "Money (1)", "Fame (4)" });
            SHNQME_Increase.Location = new System.Drawing.Point(6, 32);
            SHNQME_Increase.Name = "SHNQME_Increase";
            SHNQME_Increase.Size = new System.Drawing.Size(196, 21);
            SHNQME_Increase.TabIndex = 33;
            // 
            // SHNQME_Add
            // 
            SHNQME_Add.AutoSize = true;
            SHNQME_Add.Location = new System.Drawing.Point(6, 137);
            SHNQME_Add.Name = "SHNQME_Add";
            SHNQME_Add.Size = new System.Drawing.Size(44, 17);
            SHNQME_Add.TabIndex = 21;
            SHNQME_Add.Text = "Add";
            SHNQME_Add.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(78, 16);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(51, 13);
            label44.TabIndex = 32;
            label44.Text = "Increase:";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(66, 98);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(63, 13);
            label43.TabIndex = 28;
            label43.Text = "What to do:";
            // 
            // SHNQME_Subtract
            // 
            SHNQME_Subtract.AutoSize = true;
            SHNQME_Subtract.Location = new System.Drawing.Point(109, 137);
            SHNQME_Subtract.Name = "SHNQME_Subtract";
            SHNQME_Subtract.Size = new System.Drawing.Size(65, 17);
            SHNQME_Subtract.TabIndex = 22;
            SHNQME_Subtract.Text = "Subtract";
            SHNQME_Subtract.UseVisualStyleBackColor = true;
            // 
            // SHNQME_Divide
            // 
            SHNQME_Divide.AutoSize = true;
            SHNQME_Divide.Location = new System.Drawing.Point(53, 114);
            SHNQME_Divide.Name = "SHNQME_Divide";
            SHNQME_Divide.Size = new System.Drawing.Size(55, 17);
            SHNQME_Divide.TabIndex = 24;
            SHNQME_Divide.Text = "Divide";
            SHNQME_Divide.UseVisualStyleBackColor = true;
            // 
            // SHNQME_Multiply
            // 
            SHNQME_Multiply.AutoSize = true;
            SHNQME_Multiply.Checked = true;
            SHNQME_Multiply.Location = new System.Drawing.Point(114, 114);
            SHNQME_Multiply.Name = "SHNQME_Multiply";
            SHNQME_Multiply.Size = new System.Drawing.Size(60, 17);
            SHNQME_Multiply.TabIndex = 23;
            SHNQME_Multiply.TabStop = true;
            SHNQME_Multiply.Text = "Multiply";
            SHNQME_Multiply.UseVisualStyleBackColor = true;
            // 
            // SHNQME_Reset
            // 
            SHNQME_Reset.Location = new System.Drawing.Point(107, 159);
            SHNQME_Reset.Name = "SHNQME_Reset";
            SHNQME_Reset.Size = new System.Drawing.Size(43, 36);
            SHNQME_Reset.TabIndex = 27;
            SHNQME_Reset.Text = "Reset";
            SHNQME_Reset.UseVisualStyleBackColor = true;
            SHNQME_Reset.Click += SHNQME_Reset_Click;
            // 
            // SHNDE_BP
            // 
            SHNDE_BP.Controls.Add(SHNDE_Panel);
            SHNDE_BP.Dock = System.Windows.Forms.DockStyle.Bottom;
            SHNDE_BP.Location = new System.Drawing.Point(0, 652);
            SHNDE_BP.Name = "SHNDE_BP";
            SHNDE_BP.Size = new System.Drawing.Size(445, 113);
            SHNDE_BP.TabIndex = 16;
            SHNDE_BP.Visible = false;
            // 
            // SHNDE_Panel
            // 
            SHNDE_Panel.Controls.Add(SHN_SGrid);
            SHNDE_Panel.Controls.Add(SHNDE_Column);
            SHNDE_Panel.Controls.Add(SHNDE_Row);
            SHNDE_Panel.Controls.Add(SHNDE_Text);
            SHNDE_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            SHNDE_Panel.Location = new System.Drawing.Point(0, 0);
            SHNDE_Panel.Name = "SHNDE_Panel";
            SHNDE_Panel.Size = new System.Drawing.Size(445, 113);
            SHNDE_Panel.TabIndex = 14;
            SHNDE_Panel.TabStop = false;
            SHNDE_Panel.Text = "Dialog/Description/Script Editor:";
            // 
            // SHNDE_Column
            // 
            SHNDE_Column.AutoSize = true;
            SHNDE_Column.Location = new System.Drawing.Point(104, 105);
            SHNDE_Column.Name = "SHNDE_Column";
            SHNDE_Column.Size = new System.Drawing.Size(10, 13);
            SHNDE_Column.TabIndex = 27;
            SHNDE_Column.Text = "-";
            // 
            // SHNDE_Row
            // 
            SHNDE_Row.AutoSize = true;
            SHNDE_Row.Location = new System.Drawing.Point(6, 105);
            SHNDE_Row.Name = "SHNDE_Row";
            SHNDE_Row.Size = new System.Drawing.Size(10, 13);
            SHNDE_Row.TabIndex = 26;
            SHNDE_Row.Text = "-";
            // 
            // SHNDE_Text
            // 
            SHNDE_Text.Dock = System.Windows.Forms.DockStyle.Top;
            SHNDE_Text.Location = new System.Drawing.Point(3, 16);
            SHNDE_Text.Name = "SHNDE_Text";
            SHNDE_Text.ReadOnly = true;
            SHNDE_Text.Size = new System.Drawing.Size(439, 86);
            SHNDE_Text.TabIndex = 25;
            SHNDE_Text.Text = "";
            SHNDE_Text.TextChanged += SHNDT_TextChanged;
            // 
            // SHN_QTools
            // 
            SHN_QTools.Controls.Add(groupBox6);
            SHN_QTools.Controls.Add(groupBox5);
            SHN_QTools.Controls.Add(groupBox4);
            SHN_QTools.Controls.Add(groupBox3);
            SHN_QTools.Controls.Add(groupBox2);
            SHN_QTools.Dock = System.Windows.Forms.DockStyle.Right;
            SHN_QTools.Location = new System.Drawing.Point(445, 0);
            SHN_QTools.Name = "SHN_QTools";
            SHN_QTools.Size = new System.Drawing.Size(205, 765);
            SHN_QTools.TabIndex = 16;
            SHN_QTools.Visible = false;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(SHNQ_RN);
            groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox6.Location = new System.Drawing.Point(0, 477);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(0, 191);
            groupBox6.TabIndex = 17;
            groupBox6.TabStop = false;
            groupBox6.Text = "Reward Names:";
            // 
            // SHNQ_RN
            // 
            SHNQ_RN.Location = new System.Drawing.Point(6, 19);
            SHNQ_RN.Multiline = true;
            SHNQ_RN.Name = "SHNQ_RN";
            SHNQ_RN.ReadOnly = true;
            SHNQ_RN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNQ_RN.Size = new System.Drawing.Size(196, 163);
            SHNQ_RN.TabIndex = 28;
            SHNQ_RN.Text = "Reward 0:\r\nReward 1:\r\nReward 2:\r\nReward 3:\r\nReward 4:\r\nReward 5:\r\nReward 6:\r\nReward 7:\r\nReward 8:\r\nReward 9:\r\nReward 10:\r\nReward 11:";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(SHNQ_IN);
            groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox5.Location = new System.Drawing.Point(0, 308);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(0, 169);
            groupBox5.TabIndex = 16;
            groupBox5.TabStop = false;
            groupBox5.Text = "Item Names:";
            // 
            // SHNQ_IN
            // 
            SHNQ_IN.Location = new System.Drawing.Point(6, 19);
            SHNQ_IN.Multiline = true;
            SHNQ_IN.Name = "SHNQ_IN";
            SHNQ_IN.ReadOnly = true;
            SHNQ_IN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNQ_IN.Size = new System.Drawing.Size(196, 139);
            SHNQ_IN.TabIndex = 28;
            SHNQ_IN.Text = "Item 0:\r\nItem 1:\r\nItem 2:\r\nItem 3:\r\nItem 4:\r\nItem 5:\r\nItem 6:\r\nItem 7:\r\nItem 8:\r\nItem 9:";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(SHNQ_MN);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox4.Location = new System.Drawing.Point(0, 199);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(0, 109);
            groupBox4.TabIndex = 15;
            groupBox4.TabStop = false;
            groupBox4.Text = "Mob Names:";
            // 
            // SHNQ_MN
            // 
            SHNQ_MN.Location = new System.Drawing.Point(6, 19);
            SHNQ_MN.Multiline = true;
            SHNQ_MN.Name = "SHNQ_MN";
            SHNQ_MN.ReadOnly = true;
            SHNQ_MN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNQ_MN.Size = new System.Drawing.Size(196, 80);
            SHNQ_MN.TabIndex = 28;
            SHNQ_MN.Text = "Mob 0:\r\nMob 1:\r\nMob 2:\r\nMob 3:\r\nMob 4:";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(SHNQ_DV);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox3.Location = new System.Drawing.Point(0, 68);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(0, 131);
            groupBox3.TabIndex = 14;
            groupBox3.TabStop = false;
            groupBox3.Text = "Description Viewer:";
            // 
            // SHNQ_DV
            // 
            SHNQ_DV.Location = new System.Drawing.Point(4, 19);
            SHNQ_DV.Multiline = true;
            SHNQ_DV.Name = "SHNQ_DV";
            SHNQ_DV.ReadOnly = true;
            SHNQ_DV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNQ_DV.Size = new System.Drawing.Size(196, 106);
            SHNQ_DV.TabIndex = 27;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(SHNQ_TV);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(0, 68);
            groupBox2.TabIndex = 13;
            groupBox2.TabStop = false;
            groupBox2.Text = "Title Viewer:";
            // 
            // SHNQ_TV
            // 
            SHNQ_TV.Location = new System.Drawing.Point(4, 19);
            SHNQ_TV.Multiline = true;
            SHNQ_TV.Name = "SHNQ_TV";
            SHNQ_TV.ReadOnly = true;
            SHNQ_TV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNQ_TV.Size = new System.Drawing.Size(196, 43);
            SHNQ_TV.TabIndex = 27;
            // 
            // SHN_Tools2
            // 
            SHN_Tools2.Controls.Add(groupBox1);
            SHN_Tools2.Controls.Add(SHNVCG);
            SHN_Tools2.Controls.Add(SHNROG);
            SHN_Tools2.Dock = System.Windows.Forms.DockStyle.Right;
            SHN_Tools2.Location = new System.Drawing.Point(587, 0);
            SHN_Tools2.Name = "SHN_Tools2";
            SHN_Tools2.Size = new System.Drawing.Size(205, 765);
            SHN_Tools2.TabIndex = 15;
            SHN_Tools2.Visible = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(SHNEC_Errored);
            groupBox1.Controls.Add(SHNEC_Worked);
            groupBox1.Controls.Add(SHNEC_Reset);
            groupBox1.Controls.Add(SHNEC_Go);
            groupBox1.Controls.Add(SHNEC_STF);
            groupBox1.Controls.Add(SHNEC_SFF);
            groupBox1.Controls.Add(label42);
            groupBox1.Controls.Add(SHNEC_TF);
            groupBox1.Controls.Add(label41);
            groupBox1.Controls.Add(SHNEC_FF);
            groupBox1.Controls.Add(SHNEC_TE);
            groupBox1.Controls.Add(label40);
            groupBox1.Controls.Add(SHNEC_FE);
            groupBox1.Controls.Add(label37);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 407);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(0, 245);
            groupBox1.TabIndex = 15;
            groupBox1.TabStop = false;
            groupBox1.Text = "Encryption Changer:";
            // 
            // SHNEC_Errored
            // 
            SHNEC_Errored.AutoSize = true;
            SHNEC_Errored.Location = new System.Drawing.Point(6, 225);
            SHNEC_Errored.Name = "SHNEC_Errored";
            SHNEC_Errored.Size = new System.Drawing.Size(10, 13);
            SHNEC_Errored.TabIndex = 30;
            SHNEC_Errored.Text = "-";
            // 
            // SHNEC_Worked
            // 
            SHNEC_Worked.AutoSize = true;
            SHNEC_Worked.Location = new System.Drawing.Point(6, 202);
            SHNEC_Worked.Name = "SHNEC_Worked";
            SHNEC_Worked.Size = new System.Drawing.Size(10, 13);
            SHNEC_Worked.TabIndex = 29;
            SHNEC_Worked.Text = "-";
            // 
            // SHNEC_Reset
            // 
            SHNEC_Reset.Location = new System.Drawing.Point(107, 202);
            SHNEC_Reset.Name = "SHNEC_Reset";
            SHNEC_Reset.Size = new System.Drawing.Size(43, 36);
            SHNEC_Reset.TabIndex = 28;
            SHNEC_Reset.Text = "Reset";
            SHNEC_Reset.UseVisualStyleBackColor = true;
            SHNEC_Reset.Click += SHNEC_Reset_Click;
            // 
            // SHNEC_Go
            // 
            SHNEC_Go.Location = new System.Drawing.Point(156, 202);
            SHNEC_Go.Name = "SHNEC_Go";
            SHNEC_Go.Size = new System.Drawing.Size(43, 36);
            SHNEC_Go.TabIndex = 27;
            SHNEC_Go.Text = "Go";
            SHNEC_Go.UseVisualStyleBackColor = true;
            SHNEC_Go.Click += SHNEC_Go_Click;
            // 
            // SHNEC_STF
            // 
            SHNEC_STF.Location = new System.Drawing.Point(174, 171);
            SHNEC_STF.Name = "SHNEC_STF";
            SHNEC_STF.Size = new System.Drawing.Size(25, 20);
            SHNEC_STF.TabIndex = 17;
            SHNEC_STF.Text = "...";
            SHNEC_STF.UseVisualStyleBackColor = true;
            SHNEC_STF.Click += SHNEC_STF_Click;
            // 
            // SHNEC_SFF
            // 
            SHNEC_SFF.Location = new System.Drawing.Point(174, 125);
            SHNEC_SFF.Name = "SHNEC_SFF";
            SHNEC_SFF.Size = new System.Drawing.Size(25, 20);
            SHNEC_SFF.TabIndex = 16;
            SHNEC_SFF.Text = "...";
            SHNEC_SFF.UseVisualStyleBackColor = true;
            SHNEC_SFF.Click += SHNEC_SFF_Click;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(62, 154);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(55, 13);
            label42.TabIndex = 11;
            label42.Text = "To Folder:";
            // 
            // SHNEC_TF
            // 
            SHNEC_TF.Location = new System.Drawing.Point(4, 171);
            SHNEC_TF.Name = "SHNEC_TF";
            SHNEC_TF.ReadOnly = true;
            SHNEC_TF.Size = new System.Drawing.Size(164, 20);
            SHNEC_TF.TabIndex = 10;
            SHNEC_TF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(55, 110);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(65, 13);
            label41.TabIndex = 9;
            label41.Text = "From Folder:";
            // 
            // SHNEC_FF
            // 
            SHNEC_FF.Location = new System.Drawing.Point(5, 126);
            SHNEC_FF.Name = "SHNEC_FF";
            SHNEC_FF.ReadOnly = true;
            SHNEC_FF.Size = new System.Drawing.Size(163, 20);
            SHNEC_FF.TabIndex = 8;
            SHNEC_FF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SHNEC_TE
            // 
            SHNEC_TE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNEC_TE.FormattingEnabled = true;
            SHNEC_TE.Location = new System.Drawing.Point(4, 78);
            SHNEC_TE.Name = "SHNEC_TE";
            SHNEC_TE.Size = new System.Drawing.Size(196, 21);
            SHNEC_TE.TabIndex = 7;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(66, 62);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(76, 13);
            label40.TabIndex = 6;
            label40.Text = "To Encryption:";
            // 
            // SHNEC_FE
            // 
            SHNEC_FE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNEC_FE.FormattingEnabled = true;
            SHNEC_FE.Location = new System.Drawing.Point(4, 32);
            SHNEC_FE.Name = "SHNEC_FE";
            SHNEC_FE.Size = new System.Drawing.Size(196, 21);
            SHNEC_FE.TabIndex = 5;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(62, 16);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(86, 13);
            label37.TabIndex = 4;
            label37.Text = "From Encryption:";
            // 
            // SHNVCG
            // 
            SHNVCG.Controls.Add(SHNVC_USA);
            SHNVCG.Controls.Add(SHNVC_SA);
            SHNVCG.Controls.Add(SHNVC_CB);
            SHNVCG.Dock = System.Windows.Forms.DockStyle.Top;
            SHNVCG.Location = new System.Drawing.Point(0, 196);
            SHNVCG.Name = "SHNVCG";
            SHNVCG.Size = new System.Drawing.Size(0, 211);
            SHNVCG.TabIndex = 14;
            SHNVCG.TabStop = false;
            SHNVCG.Text = "Visible Columns:";
            // 
            // SHNVC_USA
            // 
            SHNVC_USA.Location = new System.Drawing.Point(5, 165);
            SHNVC_USA.Name = "SHNVC_USA";
            SHNVC_USA.Size = new System.Drawing.Size(80, 36);
            SHNVC_USA.TabIndex = 15;
            SHNVC_USA.Text = "Unselect all";
            SHNVC_USA.UseVisualStyleBackColor = true;
            SHNVC_USA.Click += SHNVC_USA_Click;
            // 
            // SHNVC_SA
            // 
            SHNVC_SA.Location = new System.Drawing.Point(119, 165);
            SHNVC_SA.Name = "SHNVC_SA";
            SHNVC_SA.Size = new System.Drawing.Size(80, 36);
            SHNVC_SA.TabIndex = 14;
            SHNVC_SA.Text = "Select all";
            SHNVC_SA.UseVisualStyleBackColor = true;
            SHNVC_SA.Click += SHNVC_SA_Click;
            // 
            // SHNVC_CB
            // 
            SHNVC_CB.FormattingEnabled = true;
            SHNVC_CB.Location = new System.Drawing.Point(3, 19);
            SHNVC_CB.Name = "SHNVC_CB";
            SHNVC_CB.Size = new System.Drawing.Size(196, 139);
            SHNVC_CB.TabIndex = 0;
            SHNVC_CB.ItemCheck += SHNVC_CB_ItemCheck;
            // 
            // SHNROG
            // 
            SHNROG.Controls.Add(SHNRO_A);
            SHNROG.Controls.Add(label31);
            SHNROG.Controls.Add(SHNRO_SF);
            SHNROG.Controls.Add(SHNRO_IS);
            SHNROG.Controls.Add(SHNRO_CC);
            SHNROG.Controls.Add(SHNRO_Go);
            SHNROG.Controls.Add(label25);
            SHNROG.Controls.Add(SHNRO_Reset);
            SHNROG.Controls.Add(SHNRO_Column);
            SHNROG.Controls.Add(label32);
            SHNROG.Dock = System.Windows.Forms.DockStyle.Top;
            SHNROG.Location = new System.Drawing.Point(0, 0);
            SHNROG.Name = "SHNROG";
            SHNROG.Size = new System.Drawing.Size(0, 196);
            SHNROG.TabIndex = 13;
            SHNROG.TabStop = false;
            SHNROG.Text = "Reorder:";
            // 
            // SHNRO_A
            // 
            SHNRO_A.Location = new System.Drawing.Point(6, 111);
            SHNRO_A.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            SHNRO_A.Name = "SHNRO_A";
            SHNRO_A.Size = new System.Drawing.Size(193, 20);
            SHNRO_A.TabIndex = 19;
            SHNRO_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            SHNRO_A.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(82, 95);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(29, 13);
            label31.TabIndex = 18;
            label31.Text = "Add:";
            // 
            // SHNRO_SF
            // 
            SHNRO_SF.Location = new System.Drawing.Point(6, 72);
            SHNRO_SF.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            SHNRO_SF.Name = "SHNRO_SF";
            SHNRO_SF.Size = new System.Drawing.Size(193, 20);
            SHNRO_SF.TabIndex = 17;
            SHNRO_SF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SHNRO_IS
            // 
            SHNRO_IS.AutoSize = true;
            SHNRO_IS.Location = new System.Drawing.Point(3, 148);
            SHNRO_IS.Name = "SHNRO_IS";
            SHNRO_IS.Size = new System.Drawing.Size(82, 17);
            SHNRO_IS.TabIndex = 16;
            SHNRO_IS.Text = "In Selection";
            SHNRO_IS.UseVisualStyleBackColor = true;
            // 
            // SHNRO_CC
            // 
            SHNRO_CC.AutoSize = true;
            SHNRO_CC.Location = new System.Drawing.Point(6, 171);
            SHNRO_CC.Name = "SHNRO_CC";
            SHNRO_CC.Size = new System.Drawing.Size(10, 13);
            SHNRO_CC.TabIndex = 15;
            SHNRO_CC.Text = "-";
            // 
            // SHNRO_Go
            // 
            SHNRO_Go.Location = new System.Drawing.Point(156, 148);
            SHNRO_Go.Name = "SHNRO_Go";
            SHNRO_Go.Size = new System.Drawing.Size(43, 36);
            SHNRO_Go.TabIndex = 13;
            SHNRO_Go.Text = "Go";
            SHNRO_Go.UseVisualStyleBackColor = true;
            SHNRO_Go.Click += SHNRO_Go_Click;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(68, 56);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(58, 13);
            label25.TabIndex = 11;
            label25.Text = "Start From:";
            // 
            // SHNRO_Reset
            // 
            SHNRO_Reset.Location = new System.Drawing.Point(107, 148);
            SHNRO_Reset.Name = "SHNRO_Reset";
            SHNRO_Reset.Size = new System.Drawing.Size(43, 36);
            SHNRO_Reset.TabIndex = 10;
            SHNRO_Reset.Text = "Reset";
            SHNRO_Reset.UseVisualStyleBackColor = true;
            SHNRO_Reset.Click += SHNRO_Reset_Click;
            // 
            // SHNRO_Column
            // 
            SHNRO_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNRO_Column.FormattingEnabled = true;
            SHNRO_Column.Location = new System.Drawing.Point(4, 32);
            SHNRO_Column.Name = "SHNRO_Column";
            SHNRO_Column.Size = new System.Drawing.Size(196, 21);
            SHNRO_Column.TabIndex = 3;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(75, 16);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(45, 13);
            label32.TabIndex = 2;
            label32.Text = "Column:";
            // 
            // SHN_Tools
            // 
            SHN_Tools.Controls.Add(SHNFWTG);
            SHN_Tools.Controls.Add(SHNCMEG);
            SHN_Tools.Controls.Add(SHNRG);
            SHN_Tools.Dock = System.Windows.Forms.DockStyle.Right;
            SHN_Tools.Location = new System.Drawing.Point(587, 0);
            SHN_Tools.Name = "SHN_Tools";
            SHN_Tools.Size = new System.Drawing.Size(205, 765);
            SHN_Tools.TabIndex = 3;
            // 
            // SHNFWTG
            // 
            SHNFWTG.Controls.Add(SHNFWT_Lines);
            SHNFWTG.Controls.Add(SHNFWT_MT);
            SHNFWTG.Controls.Add(SHNFWT_RM);
            SHNFWTG.Controls.Add(SHNFWT_Missing);
            SHNFWTG.Controls.Add(label17);
            SHNFWTG.Controls.Add(label14);
            SHNFWTG.Controls.Add(SHNFWT_Filtered);
            SHNFWTG.Controls.Add(SHNFWT_Go);
            SHNFWTG.Controls.Add(SHNFWT_Reset);
            SHNFWTG.Controls.Add(SHNFWT_Column);
            SHNFWTG.Controls.Add(label16);
            SHNFWTG.Dock = System.Windows.Forms.DockStyle.Top;
            SHNFWTG.Location = new System.Drawing.Point(0, 488);
            SHNFWTG.Name = "SHNFWTG";
            SHNFWTG.Size = new System.Drawing.Size(0, 327);
            SHNFWTG.TabIndex = 14;
            SHNFWTG.TabStop = false;
            SHNFWTG.Text = "Filter With Text";
            // 
            // SHNFWT_Lines
            // 
            SHNFWT_Lines.Location = new System.Drawing.Point(3, 70);
            SHNFWT_Lines.Multiline = true;
            SHNFWT_Lines.Name = "SHNFWT_Lines";
            SHNFWT_Lines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNFWT_Lines.Size = new System.Drawing.Size(196, 48);
            SHNFWT_Lines.TabIndex = 26;
            SHNFWT_Lines.KeyDown += SHNFWT_Lines_KeyDown;
            // 
            // SHNFWT_MT
            // 
            SHNFWT_MT.Location = new System.Drawing.Point(4, 139);
            SHNFWT_MT.Multiline = true;
            SHNFWT_MT.Name = "SHNFWT_MT";
            SHNFWT_MT.ReadOnly = true;
            SHNFWT_MT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            SHNFWT_MT.Size = new System.Drawing.Size(196, 48);
            SHNFWT_MT.TabIndex = 25;
            SHNFWT_MT.KeyDown += SHNFWT_MT_KeyDown;
            // 
            // SHNFWT_RM
            // 
            SHNFWT_RM.Location = new System.Drawing.Point(107, 196);
            SHNFWT_RM.Name = "SHNFWT_RM";
            SHNFWT_RM.Size = new System.Drawing.Size(92, 36);
            SHNFWT_RM.TabIndex = 23;
            SHNFWT_RM.Text = "Remove Missing";
            SHNFWT_RM.UseVisualStyleBackColor = true;
            SHNFWT_RM.Click += SHNFWT_RM_Click;
            // 
            // SHNFWT_Missing
            // 
            SHNFWT_Missing.AutoSize = true;
            SHNFWT_Missing.Location = new System.Drawing.Point(6, 238);
            SHNFWT_Missing.Name = "SHNFWT_Missing";
            SHNFWT_Missing.Size = new System.Drawing.Size(10, 13);
            SHNFWT_Missing.TabIndex = 22;
            SHNFWT_Missing.Text = "-";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(74, 121);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(45, 13);
            label17.TabIndex = 21;
            label17.Text = "Missing:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(78, 56);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(36, 13);
            label14.TabIndex = 19;
            label14.Text = "Texts:";
            // 
            // SHNFWT_Filtered
            // 
            SHNFWT_Filtered.AutoSize = true;
            SHNFWT_Filtered.Location = new System.Drawing.Point(6, 258);
            SHNFWT_Filtered.Name = "SHNFWT_Filtered";
            SHNFWT_Filtered.Size = new System.Drawing.Size(10, 13);
            SHNFWT_Filtered.TabIndex = 17;
            SHNFWT_Filtered.Text = "-";
            // 
            // SHNFWT_Go
            // 
            SHNFWT_Go.Location = new System.Drawing.Point(156, 238);
            SHNFWT_Go.Name = "SHNFWT_Go";
            SHNFWT_Go.Size = new System.Drawing.Size(43, 36);
            SHNFWT_Go.TabIndex = 16;
            SHNFWT_Go.Text = "Go";
            SHNFWT_Go.UseVisualStyleBackColor = true;
            SHNFWT_Go.Click += SHNFWT_Go_Click;
            // 
            // SHNFWT_Reset
            // 
            SHNFWT_Reset.Location = new System.Drawing.Point(107, 238);
            SHNFWT_Reset.Name = "SHNFWT_Reset";
            SHNFWT_Reset.Size = new System.Drawing.Size(43, 36);
            SHNFWT_Reset.TabIndex = 10;
            SHNFWT_Reset.Text = "Reset";
            SHNFWT_Reset.UseVisualStyleBackColor = true;
            SHNFWT_Reset.Click += SHNFWT_Reset_Click;
            // 
            // SHNFWT_Column
            // 
            SHNFWT_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNFWT_Column.FormattingEnabled = true;
            SHNFWT_Column.Location = new System.Drawing.Point(3, 32);
            SHNFWT_Column.Name = "SHNFWT_Column";
            SHNFWT_Column.Size = new System.Drawing.Size(196, 21);
            SHNFWT_Column.TabIndex = 3;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(78, 16);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(45, 13);
            label16.TabIndex = 2;
            label16.Text = "Column:";
            // 
            // SHNCMEG
            // 
            SHNCMEG.Controls.Add(SHNCME_Modifiers);
            SHNCMEG.Controls.Add(label15);
            SHNCMEG.Controls.Add(SHNCME_IS);
            SHNCMEG.Controls.Add(SHNCME_Divide);
            SHNCMEG.Controls.Add(SHNCME_Multiply);
            SHNCMEG.Controls.Add(SHNCME_Subtract);
            SHNCMEG.Controls.Add(label8);
            SHNCMEG.Controls.Add(SHNCME_Add);
            SHNCMEG.Controls.Add(SHNCME_CC);
            SHNCMEG.Controls.Add(SHNCME_Modify);
            SHNCMEG.Controls.Add(SHNCME_Go);
            SHNCMEG.Controls.Add(SHNCME_Reset);
            SHNCMEG.Controls.Add(SHNCME_In);
            SHNCMEG.Controls.Add(label9);
            SHNCMEG.Controls.Add(SHNCME_Text);
            SHNCMEG.Controls.Add(label13);
            SHNCMEG.Dock = System.Windows.Forms.DockStyle.Top;
            SHNCMEG.Location = new System.Drawing.Point(0, 246);
            SHNCMEG.Name = "SHNCMEG";
            SHNCMEG.Size = new System.Drawing.Size(0, 242);
            SHNCMEG.TabIndex = 13;
            SHNCMEG.TabStop = false;
            SHNCMEG.Text = "Column Mass Editor";
            // 
            // SHNCME_Modifiers
            // 
            SHNCME_Modifiers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNCME_Modifiers.FormattingEnabled = true;
            SHNCME_Modifiers.Items.AddRange(new object[] { "None", "Add at Beginning", "Add at End", "Remove at Beginning", "Remove at End" });
            SHNCME_Modifiers.Location = new System.Drawing.Point(3, 111);
            SHNCME_Modifiers.Name = "SHNCME_Modifiers";
            SHNCME_Modifiers.Size = new System.Drawing.Size(196, 21);
            SHNCME_Modifiers.TabIndex = 22;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(74, 95);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(52, 13);
            label15.TabIndex = 21;
            label15.Text = "Modifiers:";
            // 
            // SHNCME_IS
            // 
            SHNCME_IS.AutoSize = true;
            SHNCME_IS.Location = new System.Drawing.Point(0, 203);
            SHNCME_IS.Name = "SHNCME_IS";
            SHNCME_IS.Size = new System.Drawing.Size(82, 17);
            SHNCME_IS.TabIndex = 17;
            SHNCME_IS.Text = "In Selection";
            SHNCME_IS.UseVisualStyleBackColor = true;
            // 
            // SHNCME_Divide
            // 
            SHNCME_Divide.AutoSize = true;
            SHNCME_Divide.Location = new System.Drawing.Point(65, 177);
            SHNCME_Divide.Name = "SHNCME_Divide";
            SHNCME_Divide.Size = new System.Drawing.Size(55, 17);
            SHNCME_Divide.TabIndex = 20;
            SHNCME_Divide.Text = "Divide";
            SHNCME_Divide.UseVisualStyleBackColor = true;
            // 
            // SHNCME_Multiply
            // 
            SHNCME_Multiply.AutoSize = true;
            SHNCME_Multiply.Location = new System.Drawing.Point(3, 177);
            SHNCME_Multiply.Name = "SHNCME_Multiply";
            SHNCME_Multiply.Size = new System.Drawing.Size(60, 17);
            SHNCME_Multiply.TabIndex = 19;
            SHNCME_Multiply.Text = "Multiply";
            SHNCME_Multiply.UseVisualStyleBackColor = true;
            // 
            // SHNCME_Subtract
            // 
            SHNCME_Subtract.AutoSize = true;
            SHNCME_Subtract.Location = new System.Drawing.Point(115, 154);
            SHNCME_Subtract.Name = "SHNCME_Subtract";
            SHNCME_Subtract.Size = new System.Drawing.Size(65, 17);
            SHNCME_Subtract.TabIndex = 18;
            SHNCME_Subtract.Text = "Subtract";
            SHNCME_Subtract.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(64, 138);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(63, 13);
            label8.TabIndex = 16;
            label8.Text = "What to do:";
            // 
            // SHNCME_Add
            // 
            SHNCME_Add.AutoSize = true;
            SHNCME_Add.Location = new System.Drawing.Point(65, 154);
            SHNCME_Add.Name = "SHNCME_Add";
            SHNCME_Add.Size = new System.Drawing.Size(44, 17);
            SHNCME_Add.TabIndex = 17;
            SHNCME_Add.Text = "Add";
            SHNCME_Add.UseVisualStyleBackColor = true;
            // 
            // SHNCME_CC
            // 
            SHNCME_CC.AutoSize = true;
            SHNCME_CC.Location = new System.Drawing.Point(6, 221);
            SHNCME_CC.Name = "SHNCME_CC";
            SHNCME_CC.Size = new System.Drawing.Size(10, 13);
            SHNCME_CC.TabIndex = 17;
            SHNCME_CC.Text = "-";
            // 
            // SHNCME_Modify
            // 
            SHNCME_Modify.AutoSize = true;
            SHNCME_Modify.Checked = true;
            SHNCME_Modify.Location = new System.Drawing.Point(3, 154);
            SHNCME_Modify.Name = "SHNCME_Modify";
            SHNCME_Modify.Size = new System.Drawing.Size(56, 17);
            SHNCME_Modify.TabIndex = 16;
            SHNCME_Modify.TabStop = true;
            SHNCME_Modify.Text = "Modify";
            SHNCME_Modify.UseVisualStyleBackColor = true;
            // 
            // SHNCME_Go
            // 
            SHNCME_Go.Location = new System.Drawing.Point(156, 200);
            SHNCME_Go.Name = "SHNCME_Go";
            SHNCME_Go.Size = new System.Drawing.Size(43, 36);
            SHNCME_Go.TabIndex = 16;
            SHNCME_Go.Text = "Go";
            SHNCME_Go.UseVisualStyleBackColor = true;
            SHNCME_Go.Click += SHNCME_Go_Click;
            // 
            // SHNCME_Reset
            // 
            SHNCME_Reset.Location = new System.Drawing.Point(107, 200);
            SHNCME_Reset.Name = "SHNCME_Reset";
            SHNCME_Reset.Size = new System.Drawing.Size(43, 36);
            SHNCME_Reset.TabIndex = 10;
            SHNCME_Reset.Text = "Reset";
            SHNCME_Reset.UseVisualStyleBackColor = true;
            SHNCME_Reset.Click += SHNCME_Reset_Click;
            // 
            // SHNCME_In
            // 
            SHNCME_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNCME_In.FormattingEnabled = true;
            SHNCME_In.Location = new System.Drawing.Point(3, 71);
            SHNCME_In.Name = "SHNCME_In";
            SHNCME_In.Size = new System.Drawing.Size(196, 21);
            SHNCME_In.TabIndex = 3;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(90, 55);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(19, 13);
            label9.TabIndex = 2;
            label9.Text = "In:";
            // 
            // SHNCME_Text
            // 
            SHNCME_Text.Location = new System.Drawing.Point(3, 32);
            SHNCME_Text.Name = "SHNCME_Text";
            SHNCME_Text.Size = new System.Drawing.Size(196, 20);
            SHNCME_Text.TabIndex = 1;
            SHNCME_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(83, 16);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(37, 13);
            label13.TabIndex = 0;
            label13.Text = "Value:";
            // 
            // SHNRG
            // 
            SHNRG.Controls.Add(SHNR_IS);
            SHNRG.Controls.Add(SHNR_CC);
            SHNRG.Controls.Add(SHNR_Go);
            SHNRG.Controls.Add(SHNR_ST);
            SHNRG.Controls.Add(label7);
            SHNRG.Controls.Add(SHNR_Reset);
            SHNRG.Controls.Add(SHNR_E);
            SHNRG.Controls.Add(SHNR_C);
            SHNRG.Controls.Add(SHNR_EW);
            SHNRG.Controls.Add(SHNR_SW);
            SHNRG.Controls.Add(label10);
            SHNRG.Controls.Add(SHNR_In);
            SHNRG.Controls.Add(label11);
            SHNRG.Controls.Add(SHNR_Text);
            SHNRG.Controls.Add(label12);
            SHNRG.Dock = System.Windows.Forms.DockStyle.Top;
            SHNRG.Location = new System.Drawing.Point(0, 0);
            SHNRG.Name = "SHNRG";
            SHNRG.Size = new System.Drawing.Size(0, 246);
            SHNRG.TabIndex = 12;
            SHNRG.TabStop = false;
            SHNRG.Text = "Replace:";
            // 
            // SHNR_IS
            // 
            SHNR_IS.AutoSize = true;
            SHNR_IS.Location = new System.Drawing.Point(3, 202);
            SHNR_IS.Name = "SHNR_IS";
            SHNR_IS.Size = new System.Drawing.Size(82, 17);
            SHNR_IS.TabIndex = 16;
            SHNR_IS.Text = "In Selection";
            SHNR_IS.UseVisualStyleBackColor = true;
            // 
            // SHNR_CC
            // 
            SHNR_CC.AutoSize = true;
            SHNR_CC.Location = new System.Drawing.Point(6, 225);
            SHNR_CC.Name = "SHNR_CC";
            SHNR_CC.Size = new System.Drawing.Size(10, 13);
            SHNR_CC.TabIndex = 15;
            SHNR_CC.Text = "-";
            // 
            // SHNR_Go
            // 
            SHNR_Go.Location = new System.Drawing.Point(156, 202);
            SHNR_Go.Name = "SHNR_Go";
            SHNR_Go.Size = new System.Drawing.Size(43, 36);
            SHNR_Go.TabIndex = 13;
            SHNR_Go.Text = "Go";
            SHNR_Go.UseVisualStyleBackColor = true;
            SHNR_Go.Click += SHNR_Go_Click;
            // 
            // SHNR_ST
            // 
            SHNR_ST.Location = new System.Drawing.Point(3, 176);
            SHNR_ST.Name = "SHNR_ST";
            SHNR_ST.Size = new System.Drawing.Size(196, 20);
            SHNR_ST.TabIndex = 12;
            SHNR_ST.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(78, 160);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(42, 13);
            label7.TabIndex = 11;
            label7.Text = "Set To:";
            // 
            // SHNR_Reset
            // 
            SHNR_Reset.Location = new System.Drawing.Point(107, 202);
            SHNR_Reset.Name = "SHNR_Reset";
            SHNR_Reset.Size = new System.Drawing.Size(43, 36);
            SHNR_Reset.TabIndex = 10;
            SHNR_Reset.Text = "Reset";
            SHNR_Reset.UseVisualStyleBackColor = true;
            SHNR_Reset.Click += SHNR_Reset_Click;
            // 
            // SHNR_E
            // 
            SHNR_E.AutoSize = true;
            SHNR_E.Checked = true;
            SHNR_E.Location = new System.Drawing.Point(103, 137);
            SHNR_E.Name = "SHNR_E";
            SHNR_E.Size = new System.Drawing.Size(57, 17);
            SHNR_E.TabIndex = 8;
            SHNR_E.TabStop = true;
            SHNR_E.Text = "Equals";
            SHNR_E.UseVisualStyleBackColor = true;
            // 
            // SHNR_C
            // 
            SHNR_C.AutoSize = true;
            SHNR_C.Location = new System.Drawing.Point(23, 137);
            SHNR_C.Name = "SHNR_C";
            SHNR_C.Size = new System.Drawing.Size(66, 17);
            SHNR_C.TabIndex = 7;
            SHNR_C.Text = "Contains";
            SHNR_C.UseVisualStyleBackColor = true;
            // 
            // SHNR_EW
            // 
            SHNR_EW.AutoSize = true;
            SHNR_EW.Location = new System.Drawing.Point(103, 114);
            SHNR_EW.Name = "SHNR_EW";
            SHNR_EW.Size = new System.Drawing.Size(74, 17);
            SHNR_EW.TabIndex = 6;
            SHNR_EW.Text = "Ends With";
            SHNR_EW.UseVisualStyleBackColor = true;
            // 
            // SHNR_SW
            // 
            SHNR_SW.AutoSize = true;
            SHNR_SW.Location = new System.Drawing.Point(23, 114);
            SHNR_SW.Name = "SHNR_SW";
            SHNR_SW.Size = new System.Drawing.Size(77, 17);
            SHNR_SW.TabIndex = 5;
            SHNR_SW.Text = "Starts With";
            SHNR_SW.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(62, 95);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(71, 13);
            label10.TabIndex = 4;
            label10.Text = "Where value:";
            // 
            // SHNR_In
            // 
            SHNR_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SHNR_In.FormattingEnabled = true;
            SHNR_In.Location = new System.Drawing.Point(3, 71);
            SHNR_In.Name = "SHNR_In";
            SHNR_In.Size = new System.Drawing.Size(196, 21);
            SHNR_In.TabIndex = 3;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(93, 55);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(19, 13);
            label11.TabIndex = 2;
            label11.Text = "In:";
            // 
            // SHNR_Text
            // 
            SHNR_Text.Location = new System.Drawing.Point(3, 32);
            SHNR_Text.Name = "SHNR_Text";
            SHNR_Text.Size = new System.Drawing.Size(196, 20);
            SHNR_Text.TabIndex = 1;
            SHNR_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(87, 16);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(30, 13);
            label12.TabIndex = 0;
            label12.Text = "Find:";
            // 
            // ST_Grid
            // 
            ST_Grid.AllowDrop = true;
            ST_Grid.AllowUserToAddRows = false;
            ST_Grid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            ST_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            ST_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            ST_Grid.DefaultCellStyle = dataGridViewCellStyle8;
            ST_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            ST_Grid.Location = new System.Drawing.Point(0, 0);
            ST_Grid.Name = "ST_Grid";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            ST_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            ST_Grid.Size = new System.Drawing.Size(588, 600);
            ST_Grid.TabIndex = 3;
            ST_Grid.CellDoubleClick += ST_Grid_CellDoubleClick;
            ST_Grid.CellMouseDoubleClick += ST_Grid_CellMouseDoubleClick;
            ST_Grid.CellMouseDown += ST_Grid_CellMouseDown;
            ST_Grid.CellValueChanged += ST_Grid_CellValueChanged;
            ST_Grid.ColumnHeaderMouseClick += ST_Grid_ColumnHeaderMouseClick;
            ST_Grid.ColumnWidthChanged += ST_Grid_ColumnWidthChanged;
            ST_Grid.DragDrop += ST_Grid_DragDrop;
            ST_Grid.DragEnter += ST_Grid_DragEnter;
            ST_Grid.KeyDown += ST_Grid_KeyDown;
            // 
            // ST_Tools2
            // 
            ST_Tools2.Controls.Add(STVCG);
            ST_Tools2.Controls.Add(STROG);
            ST_Tools2.Dock = System.Windows.Forms.DockStyle.Right;
            ST_Tools2.Location = new System.Drawing.Point(588, 0);
            ST_Tools2.Name = "ST_Tools2";
            ST_Tools2.Size = new System.Drawing.Size(205, 600);
            ST_Tools2.TabIndex = 16;
            ST_Tools2.Visible = false;
            // 
            // STVCG
            // 
            STVCG.Controls.Add(STVC_USA);
            STVCG.Controls.Add(STVC_SA);
            STVCG.Controls.Add(STVC_CB);
            STVCG.Dock = System.Windows.Forms.DockStyle.Top;
            STVCG.Location = new System.Drawing.Point(0, 196);
            STVCG.Name = "STVCG";
            STVCG.Size = new System.Drawing.Size(0, 211);
            STVCG.TabIndex = 14;
            STVCG.TabStop = false;
            STVCG.Text = "Visible Columns:";
            // 
            // STVC_USA
            // 
            STVC_USA.Location = new System.Drawing.Point(5, 165);
            STVC_USA.Name = "STVC_USA";
            STVC_USA.Size = new System.Drawing.Size(80, 36);
            STVC_USA.TabIndex = 15;
            STVC_USA.Text = "Unselect all";
            STVC_USA.UseVisualStyleBackColor = true;
            STVC_USA.Click += STVC_USA_Click;
            // 
            // STVC_SA
            // 
            STVC_SA.Location = new System.Drawing.Point(119, 165);
            STVC_SA.Name = "STVC_SA";
            STVC_SA.Size = new System.Drawing.Size(80, 36);
            STVC_SA.TabIndex = 14;
            STVC_SA.Text = "Select all";
            STVC_SA.UseVisualStyleBackColor = true;
            STVC_SA.Click += STVC_SA_Click;
            // 
            // STVC_CB
            // 
            STVC_CB.FormattingEnabled = true;
            STVC_CB.Location = new System.Drawing.Point(3, 19);
            STVC_CB.Name = "STVC_CB";
            STVC_CB.Size = new System.Drawing.Size(196, 139);
            STVC_CB.TabIndex = 0;
            STVC_CB.ItemCheck += STVC_CB_ItemCheck;
            // 
            // STROG
            // 
            STROG.Controls.Add(STRO_A);
            STROG.Controls.Add(label36);
            STROG.Controls.Add(STRO_SF);
            STROG.Controls.Add(STRO_IS);
            STROG.Controls.Add(STRO_CC);
            STROG.Controls.Add(STRO_Go);
            STROG.Controls.Add(label38);
            STROG.Controls.Add(STRO_Reset);
            STROG.Controls.Add(STRO_Column);
            STROG.Controls.Add(label39);
            STROG.Dock = System.Windows.Forms.DockStyle.Top;
            STROG.Location = new System.Drawing.Point(0, 0);
            STROG.Name = "STROG";
            STROG.Size = new System.Drawing.Size(0, 196);
            STROG.TabIndex = 13;
            STROG.TabStop = false;
            STROG.Text = "Reorder:";
            // 
            // STRO_A
            // 
            STRO_A.Location = new System.Drawing.Point(6, 111);
            STRO_A.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            STRO_A.Name = "STRO_A";
            STRO_A.Size = new System.Drawing.Size(193, 20);
            STRO_A.TabIndex = 19;
            STRO_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            STRO_A.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(82, 95);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(29, 13);
            label36.TabIndex = 18;
            label36.Text = "Add:";
            // 
            // STRO_SF
            // 
            STRO_SF.Location = new System.Drawing.Point(6, 72);
            STRO_SF.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            STRO_SF.Name = "STRO_SF";
            STRO_SF.Size = new System.Drawing.Size(193, 20);
            STRO_SF.TabIndex = 17;
            STRO_SF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // STRO_IS
            // 
            STRO_IS.AutoSize = true;
            STRO_IS.Location = new System.Drawing.Point(3, 148);
            STRO_IS.Name = "STRO_IS";
            STRO_IS.Size = new System.Drawing.Size(82, 17);
            STRO_IS.TabIndex = 16;
            STRO_IS.Text = "In Selection";
            STRO_IS.UseVisualStyleBackColor = true;
            // 
            // STRO_CC
            // 
            STRO_CC.AutoSize = true;
            STRO_CC.Location = new System.Drawing.Point(6, 171);
            STRO_CC.Name = "STRO_CC";
            STRO_CC.Size = new System.Drawing.Size(10, 13);
            STRO_CC.TabIndex = 15;
            STRO_CC.Text = "-";
            // 
            // STRO_Go
            // 
            STRO_Go.Location = new System.Drawing.Point(156, 148);
            STRO_Go.Name = "STRO_Go";
            STRO_Go.Size = new System.Drawing.Size(43, 36);
            STRO_Go.TabIndex = 13;
            STRO_Go.Text = "Go";
            STRO_Go.UseVisualStyleBackColor = true;
            STRO_Go.Click += STRO_Go_Click;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(68, 56);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(58, 13);
            label38.TabIndex = 11;
            label38.Text = "Start From:";
            // 
            // STRO_Reset
            // 
            STRO_Reset.Location = new System.Drawing.Point(107, 148);
            STRO_Reset.Name = "STRO_Reset";
            STRO_Reset.Size = new System.Drawing.Size(43, 36);
            STRO_Reset.TabIndex = 10;
            STRO_Reset.Text = "Reset";
            STRO_Reset.UseVisualStyleBackColor = true;
            STRO_Reset.Click += STRO_Reset_Click;
            // 
            // STRO_Column
            // 
            STRO_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            STRO_Column.FormattingEnabled = true;
            STRO_Column.Location = new System.Drawing.Point(4, 32);
            STRO_Column.Name = "STRO_Column";
            STRO_Column.Size = new System.Drawing.Size(196, 21);
            STRO_Column.TabIndex = 3;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(75, 16);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(45, 13);
            label39.TabIndex = 2;
            label39.Text = "Column:";
            // 
            // ShineTables_Panel
            // 
            ShineTables_Panel.Controls.Add(STDTM_Panel);
            ShineTables_Panel.Controls.Add(STIG);
            ShineTables_Panel.Controls.Add(STFilterG);
            ShineTables_Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            ShineTables_Panel.Location = new System.Drawing.Point(0, 600);
            ShineTables_Panel.Name = "ShineTables_Panel";
            ShineTables_Panel.Size = new System.Drawing.Size(588, 165);
            ShineTables_Panel.TabIndex = 1;
            // 
            // STDTM_Panel
            // 
            STDTM_Panel.Controls.Add(STDTM_IS);
            STDTM_Panel.Controls.Add(STDTM_FO1M);
            STDTM_Panel.Controls.Add(STDTM_CZeros);
            STDTM_Panel.Controls.Add(label35);
            STDTM_Panel.Controls.Add(STDTM_Go);
            STDTM_Panel.Controls.Add(STDTM_Reset);
            STDTM_Panel.Controls.Add(STDTM_Value);
            STDTM_Panel.Controls.Add(label34);
            STDTM_Panel.Controls.Add(STDTM_Divide);
            STDTM_Panel.Controls.Add(STDTM_Multiply);
            STDTM_Panel.Controls.Add(STDTM_Subtract);
            STDTM_Panel.Controls.Add(STDTM_Add);
            STDTM_Panel.Controls.Add(STDTM_Set);
            STDTM_Panel.Dock = System.Windows.Forms.DockStyle.Left;
            STDTM_Panel.Location = new System.Drawing.Point(410, 0);
            STDTM_Panel.Name = "STDTM_Panel";
            STDTM_Panel.Size = new System.Drawing.Size(205, 165);
            STDTM_Panel.TabIndex = 16;
            STDTM_Panel.TabStop = false;
            STDTM_Panel.Text = "Drop Table Modifier:";
            STDTM_Panel.Visible = false;
            // 
            // STDTM_IS
            // 
            STDTM_IS.AutoSize = true;
            STDTM_IS.Location = new System.Drawing.Point(6, 104);
            STDTM_IS.Name = "STDTM_IS";
            STDTM_IS.Size = new System.Drawing.Size(82, 17);
            STDTM_IS.TabIndex = 37;
            STDTM_IS.Text = "In Selection";
            STDTM_IS.UseVisualStyleBackColor = true;
            // 
            // STDTM_FO1M
            // 
            STDTM_FO1M.AutoSize = true;
            STDTM_FO1M.Checked = true;
            STDTM_FO1M.CheckState = System.Windows.Forms.CheckState.Checked;
            STDTM_FO1M.Location = new System.Drawing.Point(6, 122);
            STDTM_FO1M.Name = "STDTM_FO1M";
            STDTM_FO1M.Size = new System.Drawing.Size(81, 17);
            STDTM_FO1M.TabIndex = 30;
            STDTM_FO1M.Text = "Fix over 1M";
            STDTM_FO1M.UseVisualStyleBackColor = true;
            // 
            // STDTM_CZeros
            // 
            STDTM_CZeros.AutoSize = true;
            STDTM_CZeros.Location = new System.Drawing.Point(6, 142);
            STDTM_CZeros.Name = "STDTM_CZeros";
            STDTM_CZeros.Size = new System.Drawing.Size(93, 17);
            STDTM_CZeros.TabIndex = 29;
            STDTM_CZeros.Text = "Change Zeros";
            STDTM_CZeros.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(66, 62);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(63, 13);
            label35.TabIndex = 28;
            label35.Text = "What to do:";
            // 
            // STDTM_Go
            // 
            STDTM_Go.Location = new System.Drawing.Point(156, 123);
            STDTM_Go.Name = "STDTM_Go";
            STDTM_Go.Size = new System.Drawing.Size(43, 36);
            STDTM_Go.TabIndex = 26;
            STDTM_Go.Text = "Go";
            STDTM_Go.UseVisualStyleBackColor = true;
            STDTM_Go.Click += STDTM_Go_Click;
            // 
            // STDTM_Reset
            // 
            STDTM_Reset.Location = new System.Drawing.Point(107, 123);
            STDTM_Reset.Name = "STDTM_Reset";
            STDTM_Reset.Size = new System.Drawing.Size(43, 36);
            STDTM_Reset.TabIndex = 27;
            STDTM_Reset.Text = "Reset";
            STDTM_Reset.UseVisualStyleBackColor = true;
            STDTM_Reset.Click += STDTM_Reset_Click;
            // 
            // STDTM_Value
            // 
            STDTM_Value.Location = new System.Drawing.Point(6, 39);
            STDTM_Value.Name = "STDTM_Value";
            STDTM_Value.Size = new System.Drawing.Size(196, 20);
            STDTM_Value.TabIndex = 23;
            STDTM_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(78, 20);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(37, 13);
            label34.TabIndex = 26;
            label34.Text = "Value:";
            // 
            // STDTM_Divide
            // 
            STDTM_Divide.AutoSize = true;
            STDTM_Divide.Location = new System.Drawing.Point(117, 103);
            STDTM_Divide.Name = "STDTM_Divide";
            STDTM_Divide.Size = new System.Drawing.Size(55, 17);
            STDTM_Divide.TabIndex = 24;
            STDTM_Divide.Text = "Divide";
            STDTM_Divide.UseVisualStyleBackColor = true;
            // 
            // STDTM_Multiply
            // 
            STDTM_Multiply.AutoSize = true;
            STDTM_Multiply.Checked = true;
            STDTM_Multiply.Location = new System.Drawing.Point(6, 84);
            STDTM_Multiply.Name = "STDTM_Multiply";
            STDTM_Multiply.Size = new System.Drawing.Size(60, 17);
            STDTM_Multiply.TabIndex = 23;
            STDTM_Multiply.TabStop = true;
            STDTM_Multiply.Text = "Multiply";
            STDTM_Multiply.UseVisualStyleBackColor = true;
            // 
            // STDTM_Subtract
            // 
            STDTM_Subtract.AutoSize = true;
            STDTM_Subtract.Location = new System.Drawing.Point(110, 84);
            STDTM_Subtract.Name = "STDTM_Subtract";
            STDTM_Subtract.Size = new System.Drawing.Size(65, 17);
            STDTM_Subtract.TabIndex = 22;
            STDTM_Subtract.Text = "Subtract";
            STDTM_Subtract.UseVisualStyleBackColor = true;
            // 
            // STDTM_Add
            // 
            STDTM_Add.AutoSize = true;
            STDTM_Add.Location = new System.Drawing.Point(131, 65);
            STDTM_Add.Name = "STDTM_Add";
            STDTM_Add.Size = new System.Drawing.Size(44, 17);
            STDTM_Add.TabIndex = 21;
            STDTM_Add.Text = "Add";
            STDTM_Add.UseVisualStyleBackColor = true;
            // 
            // STDTM_Set
            // 
            STDTM_Set.AutoSize = true;
            STDTM_Set.Location = new System.Drawing.Point(5, 65);
            STDTM_Set.Name = "STDTM_Set";
            STDTM_Set.Size = new System.Drawing.Size(41, 17);
            STDTM_Set.TabIndex = 31;
            STDTM_Set.Text = "Set";
            STDTM_Set.UseVisualStyleBackColor = true;
            // 
            // STIG
            // 
            STIG.Controls.Add(label33);
            STIG.Controls.Add(STF_Size);
            STIG.Controls.Add(ST_ClearFilter);
            STIG.Controls.Add(ST_SaveAll);
            STIG.Controls.Add(ST_Tables);
            STIG.Controls.Add(ST_HandleID);
            STIG.Controls.Add(ST_Close);
            STIG.Controls.Add(ST_Save);
            STIG.Controls.Add(ST_SaveAs);
            STIG.Controls.Add(ST_Rows);
            STIG.Controls.Add(ST_Columns);
            STIG.Controls.Add(ST_OpenPath);
            STIG.Controls.Add(ST_Type);
            STIG.Dock = System.Windows.Forms.DockStyle.Left;
            STIG.Location = new System.Drawing.Point(205, 0);
            STIG.Name = "STIG";
            STIG.Size = new System.Drawing.Size(205, 165);
            STIG.TabIndex = 12;
            STIG.TabStop = false;
            STIG.Text = "Shine Info:";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(96, 59);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(54, 13);
            label33.TabIndex = 15;
            label33.Text = "Text Size:";
            // 
            // STF_Size
            // 
            STF_Size.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            STF_Size.Location = new System.Drawing.Point(156, 56);
            STF_Size.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            STF_Size.Minimum = new decimal(new int[] { 825, 0, 0, 131072 });
            STF_Size.Name = "STF_Size";
            STF_Size.Size = new System.Drawing.Size(43, 20);
            STF_Size.TabIndex = 14;
            STF_Size.Value = new decimal(new int[] { 825, 0, 0, 131072 });
            STF_Size.ValueChanged += STF_Size_ValueChanged;
            // 
            // ST_ClearFilter
            // 
            ST_ClearFilter.Location = new System.Drawing.Point(107, 80);
            ST_ClearFilter.Name = "ST_ClearFilter";
            ST_ClearFilter.Size = new System.Drawing.Size(43, 36);
            ST_ClearFilter.TabIndex = 12;
            ST_ClearFilter.Text = "Clear Filter";
            ST_ClearFilter.UseVisualStyleBackColor = true;
            ST_ClearFilter.Click += ST_ClearFilter_Click;
            // 
            // ST_SaveAll
            // 
            ST_SaveAll.Location = new System.Drawing.Point(156, 81);
            ST_SaveAll.Name = "ST_SaveAll";
            ST_SaveAll.Size = new System.Drawing.Size(43, 36);
            ST_SaveAll.TabIndex = 11;
            ST_SaveAll.Text = "Save All";
            ST_SaveAll.UseVisualStyleBackColor = true;
            ST_SaveAll.Click += ST_SaveAll_Click;
            // 
            // ST_Tables
            // 
            ST_Tables.AutoSize = true;
            ST_Tables.Location = new System.Drawing.Point(3, 42);
            ST_Tables.Name = "ST_Tables";
            ST_Tables.Size = new System.Drawing.Size(42, 13);
            ST_Tables.TabIndex = 10;
            ST_Tables.Text = "Tables:";
            // 
            // ST_HandleID
            // 
            ST_HandleID.AutoSize = true;
            ST_HandleID.Location = new System.Drawing.Point(3, 29);
            ST_HandleID.Name = "ST_HandleID";
            ST_HandleID.Size = new System.Drawing.Size(58, 13);
            ST_HandleID.TabIndex = 9;
            ST_HandleID.Text = "Handle ID:";
            // 
            // ST_Close
            // 
            ST_Close.Location = new System.Drawing.Point(55, 122);
            ST_Close.Name = "ST_Close";
            ST_Close.Size = new System.Drawing.Size(43, 36);
            ST_Close.TabIndex = 8;
            ST_Close.Text = "Close";
            ST_Close.UseVisualStyleBackColor = true;
            ST_Close.Click += ST_Close_Click;
            // 
            // ST_Save
            // 
            ST_Save.Location = new System.Drawing.Point(107, 123);
            ST_Save.Name = "ST_Save";
            ST_Save.Size = new System.Drawing.Size(43, 36);
            ST_Save.TabIndex = 7;
            ST_Save.Text = "Save";
            ST_Save.UseVisualStyleBackColor = true;
            ST_Save.Click += ST_Save_Click;
            // 
            // ST_SaveAs
            // 
            ST_SaveAs.Location = new System.Drawing.Point(156, 123);
            ST_SaveAs.Name = "ST_SaveAs";
            ST_SaveAs.Size = new System.Drawing.Size(43, 36);
            ST_SaveAs.TabIndex = 6;
            ST_SaveAs.Text = "Save As";
            ST_SaveAs.UseVisualStyleBackColor = true;
            ST_SaveAs.Click += ST_SaveAs_Click;
            // 
            // ST_Rows
            // 
            ST_Rows.AutoSize = true;
            ST_Rows.Location = new System.Drawing.Point(3, 84);
            ST_Rows.Name = "ST_Rows";
            ST_Rows.Size = new System.Drawing.Size(63, 13);
            ST_Rows.TabIndex = 5;
            ST_Rows.Text = "Row Count:";
            // 
            // ST_Columns
            // 
            ST_Columns.AutoSize = true;
            ST_Columns.Location = new System.Drawing.Point(3, 71);
            ST_Columns.Name = "ST_Columns";
            ST_Columns.Size = new System.Drawing.Size(76, 13);
            ST_Columns.TabIndex = 4;
            ST_Columns.Text = "Column Count:";
            // 
            // ST_OpenPath
            // 
            ST_OpenPath.Location = new System.Drawing.Point(6, 122);
            ST_OpenPath.Name = "ST_OpenPath";
            ST_OpenPath.Size = new System.Drawing.Size(43, 36);
            ST_OpenPath.TabIndex = 3;
            ST_OpenPath.Text = "Open Path";
            ST_OpenPath.UseVisualStyleBackColor = true;
            ST_OpenPath.Click += ST_OpenPath_Click;
            // 
            // ST_Type
            // 
            ST_Type.AutoSize = true;
            ST_Type.Location = new System.Drawing.Point(3, 16);
            ST_Type.Name = "ST_Type";
            ST_Type.Size = new System.Drawing.Size(34, 13);
            ST_Type.TabIndex = 2;
            ST_Type.Text = "Type:";
            // 
            // STFilterG
            // 
            STFilterG.Controls.Add(STFilter_Reset);
            STFilterG.Controls.Add(STFilter_E);
            STFilterG.Controls.Add(STFilter_C);
            STFilterG.Controls.Add(STFilter_EW);
            STFilterG.Controls.Add(STFilter_SW);
            STFilterG.Controls.Add(label4);
            STFilterG.Controls.Add(STFilter_In);
            STFilterG.Controls.Add(label5);
            STFilterG.Controls.Add(STFilter_Text);
            STFilterG.Controls.Add(label6);
            STFilterG.Dock = System.Windows.Forms.DockStyle.Left;
            STFilterG.Location = new System.Drawing.Point(0, 0);
            STFilterG.Name = "STFilterG";
            STFilterG.Size = new System.Drawing.Size(205, 165);
            STFilterG.TabIndex = 11;
            STFilterG.TabStop = false;
            STFilterG.Text = "Shine Filter:";
            // 
            // STFilter_Reset
            // 
            STFilter_Reset.Location = new System.Drawing.Point(159, 122);
            STFilter_Reset.Name = "STFilter_Reset";
            STFilter_Reset.Size = new System.Drawing.Size(43, 36);
            STFilter_Reset.TabIndex = 10;
            STFilter_Reset.Text = "Reset";
            STFilter_Reset.UseVisualStyleBackColor = true;
            STFilter_Reset.Click += STFilter_Reset_Click;
            // 
            // STFilter_E
            // 
            STFilter_E.AutoSize = true;
            STFilter_E.Location = new System.Drawing.Point(83, 134);
            STFilter_E.Name = "STFilter_E";
            STFilter_E.Size = new System.Drawing.Size(57, 17);
            STFilter_E.TabIndex = 8;
            STFilter_E.Text = "Equals";
            STFilter_E.UseVisualStyleBackColor = true;
            STFilter_E.CheckedChanged += STFilter_Text_TextChanged;
            // 
            // STFilter_C
            // 
            STFilter_C.AutoSize = true;
            STFilter_C.Checked = true;
            STFilter_C.Location = new System.Drawing.Point(3, 134);
            STFilter_C.Name = "STFilter_C";
            STFilter_C.Size = new System.Drawing.Size(66, 17);
            STFilter_C.TabIndex = 7;
            STFilter_C.TabStop = true;
            STFilter_C.Text = "Contains";
            STFilter_C.UseVisualStyleBackColor = true;
            STFilter_C.CheckedChanged += STFilter_Text_TextChanged;
            // 
            // STFilter_EW
            // 
            STFilter_EW.AutoSize = true;
            STFilter_EW.Location = new System.Drawing.Point(83, 111);
            STFilter_EW.Name = "STFilter_EW";
            STFilter_EW.Size = new System.Drawing.Size(74, 17);
            STFilter_EW.TabIndex = 6;
            STFilter_EW.Text = "Ends With";
            STFilter_EW.UseVisualStyleBackColor = true;
            STFilter_EW.CheckedChanged += STFilter_Text_TextChanged;
            // 
            // STFilter_SW
            // 
            STFilter_SW.AutoSize = true;
            STFilter_SW.Location = new System.Drawing.Point(3, 111);
            STFilter_SW.Name = "STFilter_SW";
            STFilter_SW.Size = new System.Drawing.Size(77, 17);
            STFilter_SW.TabIndex = 5;
            STFilter_SW.Text = "Starts With";
            STFilter_SW.UseVisualStyleBackColor = true;
            STFilter_SW.CheckedChanged += STFilter_Text_TextChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(62, 95);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(71, 13);
            label4.TabIndex = 4;
            label4.Text = "Where value:";
            // 
            // STFilter_In
            // 
            STFilter_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            STFilter_In.FormattingEnabled = true;
            STFilter_In.Location = new System.Drawing.Point(3, 71);
            STFilter_In.Name = "STFilter_In";
            STFilter_In.Size = new System.Drawing.Size(196, 21);
            STFilter_In.TabIndex = 3;
            STFilter_In.SelectedIndexChanged += STFilter_Text_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(85, 55);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(19, 13);
            label5.TabIndex = 2;
            label5.Text = "In:";
            // 
            // STFilter_Text
            // 
            STFilter_Text.Location = new System.Drawing.Point(3, 32);
            STFilter_Text.Name = "STFilter_Text";
            STFilter_Text.Size = new System.Drawing.Size(196, 20);
            STFilter_Text.TabIndex = 1;
            STFilter_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            STFilter_Text.TextChanged += STFilter_Text_TextChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(82, 16);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(30, 13);
            label6.TabIndex = 0;
            label6.Text = "Find:";
            // 
            // ST_Tools
            // 
            ST_Tools.Controls.Add(STFWTG);
            ST_Tools.Controls.Add(STCMEG);
            ST_Tools.Controls.Add(STRG);
            ST_Tools.Dock = System.Windows.Forms.DockStyle.Right;
            ST_Tools.Location = new System.Drawing.Point(588, 0);
            ST_Tools.Name = "ST_Tools";
            ST_Tools.Size = new System.Drawing.Size(205, 765);
            ST_Tools.TabIndex = 4;
            // 
            // STFWTG
            // 
            STFWTG.Controls.Add(STFWT_MT);
            STFWTG.Controls.Add(STFWT_Lines);
            STFWTG.Controls.Add(STFWT_RM);
            STFWTG.Controls.Add(STFWT_Missing);
            STFWTG.Controls.Add(label19);
            STFWTG.Controls.Add(label22);
            STFWTG.Controls.Add(STFWT_Filtered);
            STFWTG.Controls.Add(STFWT_Go);
            STFWTG.Controls.Add(STFWT_Reset);
            STFWTG.Controls.Add(STFWT_Column);
            STFWTG.Controls.Add(label30);
            STFWTG.Dock = System.Windows.Forms.DockStyle.Top;
            STFWTG.Location = new System.Drawing.Point(0, 488);
            STFWTG.Name = "STFWTG";
            STFWTG.Size = new System.Drawing.Size(0, 327);
            STFWTG.TabIndex = 15;
            STFWTG.TabStop = false;
            STFWTG.Text = "Filter With Text";
            // 
            // STFWT_MT
            // 
            STFWT_MT.Location = new System.Drawing.Point(4, 139);
            STFWT_MT.Multiline = true;
            STFWT_MT.Name = "STFWT_MT";
            STFWT_MT.ReadOnly = true;
            STFWT_MT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            STFWT_MT.Size = new System.Drawing.Size(196, 48);
            STFWT_MT.TabIndex = 25;
            STFWT_MT.KeyDown += STFWT_MT_KeyDown;
            // 
            // STFWT_Lines
            // 
            STFWT_Lines.Location = new System.Drawing.Point(3, 70);
            STFWT_Lines.Multiline = true;
            STFWT_Lines.Name = "STFWT_Lines";
            STFWT_Lines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            STFWT_Lines.Size = new System.Drawing.Size(196, 48);
            STFWT_Lines.TabIndex = 24;
            STFWT_Lines.KeyDown += STFWT_Lines_KeyDown;
            // 
            // STFWT_RM
            // 
            STFWT_RM.Location = new System.Drawing.Point(107, 196);
            STFWT_RM.Name = "STFWT_RM";
            STFWT_RM.Size = new System.Drawing.Size(92, 36);
            STFWT_RM.TabIndex = 23;
            STFWT_RM.Text = "Remove Missing";
            STFWT_RM.UseVisualStyleBackColor = true;
            STFWT_RM.Click += STFWT_RM_Click;
            // 
            // STFWT_Missing
            // 
            STFWT_Missing.AutoSize = true;
            STFWT_Missing.Location = new System.Drawing.Point(6, 238);
            STFWT_Missing.Name = "STFWT_Missing";
            STFWT_Missing.Size = new System.Drawing.Size(10, 13);
            STFWT_Missing.TabIndex = 22;
            STFWT_Missing.Text = "-";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(74, 121);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(45, 13);
            label19.TabIndex = 21;
            label19.Text = "Missing:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(78, 56);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(36, 13);
            label22.TabIndex = 19;
            label22.Text = "Texts:";
            // 
            // STFWT_Filtered
            // 
            STFWT_Filtered.AutoSize = true;
            STFWT_Filtered.Location = new System.Drawing.Point(6, 258);
            STFWT_Filtered.Name = "STFWT_Filtered";
            STFWT_Filtered.Size = new System.Drawing.Size(10, 13);
            STFWT_Filtered.TabIndex = 17;
            STFWT_Filtered.Text = "-";
            // 
            // STFWT_Go
            // 
            STFWT_Go.Location = new System.Drawing.Point(156, 238);
            STFWT_Go.Name = "STFWT_Go";
            STFWT_Go.Size = new System.Drawing.Size(43, 36);
            STFWT_Go.TabIndex = 16;
            STFWT_Go.Text = "Go";
            STFWT_Go.UseVisualStyleBackColor = true;
            STFWT_Go.Click += STFWT_Go_Click;
            // 
            // STFWT_Reset
            // 
            STFWT_Reset.Location = new System.Drawing.Point(107, 238);
            STFWT_Reset.Name = "STFWT_Reset";
            STFWT_Reset.Size = new System.Drawing.Size(43, 36);
            STFWT_Reset.TabIndex = 10;
            STFWT_Reset.Text = "Reset";
            STFWT_Reset.UseVisualStyleBackColor = true;
            STFWT_Reset.Click += STFWT_Reset_Click;
            // 
            // STFWT_Column
            // 
            STFWT_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            STFWT_Column.FormattingEnabled = true;
            STFWT_Column.Location = new System.Drawing.Point(3, 32);
            STFWT_Column.Name = "STFWT_Column";
            STFWT_Column.Size = new System.Drawing.Size(196, 21);
            STFWT_Column.TabIndex = 3;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(78, 16);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(45, 13);
            label30.TabIndex = 2;
            label30.Text = "Column:";
            // 
            // STCMEG
            // 
            STCMEG.Controls.Add(STCME_Modifiers);
            STCMEG.Controls.Add(label20);
            STCMEG.Controls.Add(STCME_IS);
            STCMEG.Controls.Add(STCME_Divide);
            STCMEG.Controls.Add(STCME_Multiply);
            STCMEG.Controls.Add(STCME_Subtract);
            STCMEG.Controls.Add(label21);
            STCMEG.Controls.Add(STCME_Add);
            STCMEG.Controls.Add(STCME_CC);
            STCMEG.Controls.Add(STCME_Modify);
            STCMEG.Controls.Add(STCME_Go);
            STCMEG.Controls.Add(STCME_Reset);
            STCMEG.Controls.Add(STCME_In);
            STCMEG.Controls.Add(label23);
            STCMEG.Controls.Add(STCME_Text);
            STCMEG.Controls.Add(label24);
            STCMEG.Dock = System.Windows.Forms.DockStyle.Top;
            STCMEG.Location = new System.Drawing.Point(0, 246);
            STCMEG.Name = "STCMEG";
            STCMEG.Size = new System.Drawing.Size(0, 242);
            STCMEG.TabIndex = 13;
            STCMEG.TabStop = false;
            STCMEG.Text = "Column Mass Editor";
            // 
            // STCME_Modifiers
            // 
            STCME_Modifiers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            STCME_Modifiers.FormattingEnabled = true;
            STCME_Modifiers.Items.AddRange(new object[] { "None", "Add at Beginning", "Add at End", "Remove at Beginning", "Remove at End" });
            STCME_Modifiers.Location = new System.Drawing.Point(3, 111);
            STCME_Modifiers.Name = "STCME_Modifiers";
            STCME_Modifiers.Size = new System.Drawing.Size(196, 21);
            STCME_Modifiers.TabIndex = 22;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(75, 95);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(52, 13);
            label20.TabIndex = 21;
            label20.Text = "Modifiers:";
            // 
            // STCME_IS
            // 
            STCME_IS.AutoSize = true;
            STCME_IS.Location = new System.Drawing.Point(0, 203);
            STCME_IS.Name = "STCME_IS";
            STCME_IS.Size = new System.Drawing.Size(82, 17);
            STCME_IS.TabIndex = 17;
            STCME_IS.Text = "In Selection";
            STCME_IS.UseVisualStyleBackColor = true;
            // 
            // STCME_Divide
            // 
            STCME_Divide.AutoSize = true;
            STCME_Divide.Location = new System.Drawing.Point(65, 177);
            STCME_Divide.Name = "STCME_Divide";
            STCME_Divide.Size = new System.Drawing.Size(55, 17);
            STCME_Divide.TabIndex = 20;
            STCME_Divide.Text = "Divide";
            STCME_Divide.UseVisualStyleBackColor = true;
            // 
            // STCME_Multiply
            // 
            STCME_Multiply.AutoSize = true;
            STCME_Multiply.Location = new System.Drawing.Point(3, 177);
            STCME_Multiply.Name = "STCME_Multiply";
            STCME_Multiply.Size = new System.Drawing.Size(60, 17);
            STCME_Multiply.TabIndex = 19;
            STCME_Multiply.Text = "Multiply";
            STCME_Multiply.UseVisualStyleBackColor = true;
            // 
            // STCME_Subtract
            // 
            STCME_Subtract.AutoSize = true;
            STCME_Subtract.Location = new System.Drawing.Point(115, 154);
            STCME_Subtract.Name = "STCME_Subtract";
            STCME_Subtract.Size = new System.Drawing.Size(65, 17);
            STCME_Subtract.TabIndex = 18;
            STCME_Subtract.Text = "Subtract";
            STCME_Subtract.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(70, 138);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(63, 13);
            label21.TabIndex = 16;
            label21.Text = "What to do:";
            // 
            // STCME_Add
            // 
            STCME_Add.AutoSize = true;
            STCME_Add.Location = new System.Drawing.Point(65, 154);
            STCME_Add.Name = "STCME_Add";
            STCME_Add.Size = new System.Drawing.Size(44, 17);
            STCME_Add.TabIndex = 17;
            STCME_Add.Text = "Add";
            STCME_Add.UseVisualStyleBackColor = true;
            // 
            // STCME_CC
            // 
            STCME_CC.AutoSize = true;
            STCME_CC.Location = new System.Drawing.Point(6, 221);
            STCME_CC.Name = "STCME_CC";
            STCME_CC.Size = new System.Drawing.Size(10, 13);
            STCME_CC.TabIndex = 17;
            STCME_CC.Text = "-";
            // 
            // STCME_Modify
            // 
            STCME_Modify.AutoSize = true;
            STCME_Modify.Checked = true;
            STCME_Modify.Location = new System.Drawing.Point(3, 154);
            STCME_Modify.Name = "STCME_Modify";
            STCME_Modify.Size = new System.Drawing.Size(56, 17);
            STCME_Modify.TabIndex = 16;
            STCME_Modify.TabStop = true;
            STCME_Modify.Text = "Modify";
            STCME_Modify.UseVisualStyleBackColor = true;
            // 
            // STCME_Go
            // 
            STCME_Go.Location = new System.Drawing.Point(156, 200);
            STCME_Go.Name = "STCME_Go";
            STCME_Go.Size = new System.Drawing.Size(43, 36);
            STCME_Go.TabIndex = 16;
            STCME_Go.Text = "Go";
            STCME_Go.UseVisualStyleBackColor = true;
            STCME_Go.Click += STCME_Go_Click;
            // 
            // STCME_Reset
            // 
            STCME_Reset.Location = new System.Drawing.Point(107, 200);
            STCME_Reset.Name = "STCME_Reset";
            STCME_Reset.Size = new System.Drawing.Size(43, 36);
            STCME_Reset.TabIndex = 10;
            STCME_Reset.Text = "Reset";
            STCME_Reset.UseVisualStyleBackColor = true;
            STCME_Reset.Click += STCME_Reset_Click;
            // 
            // STCME_In
            // 
            STCME_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            STCME_In.FormattingEnabled = true;
            STCME_In.Location = new System.Drawing.Point(3, 71);
            STCME_In.Name = "STCME_In";
            STCME_In.Size = new System.Drawing.Size(196, 21);
            STCME_In.TabIndex = 3;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(93, 55);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(19, 13);
            label23.TabIndex = 2;
            label23.Text = "In:";
            // 
            // STCME_Text
            // 
            STCME_Text.Location = new System.Drawing.Point(3, 32);
            STCME_Text.Name = "STCME_Text";
            STCME_Text.Size = new System.Drawing.Size(196, 20);
            STCME_Text.TabIndex = 1;
            STCME_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(85, 16);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(37, 13);
            label24.TabIndex = 0;
            label24.Text = "Value:";
            // 
            // STRG
            // 
            STRG.Controls.Add(STR_IS);
            STRG.Controls.Add(STR_CC);
            STRG.Controls.Add(STR_Go);
            STRG.Controls.Add(STR_ST);
            STRG.Controls.Add(label26);
            STRG.Controls.Add(STR_Reset);
            STRG.Controls.Add(STR_E);
            STRG.Controls.Add(STR_C);
            STRG.Controls.Add(STR_EW);
            STRG.Controls.Add(STR_SW);
            STRG.Controls.Add(label27);
            STRG.Controls.Add(STR_In);
            STRG.Controls.Add(label28);
            STRG.Controls.Add(STR_Text);
            STRG.Controls.Add(label29);
            STRG.Dock = System.Windows.Forms.DockStyle.Top;
            STRG.Location = new System.Drawing.Point(0, 0);
            STRG.Name = "STRG";
            STRG.Size = new System.Drawing.Size(0, 246);
            STRG.TabIndex = 12;
            STRG.TabStop = false;
            STRG.Text = "Replace:";
            // 
            // STR_IS
            // 
            STR_IS.AutoSize = true;
            STR_IS.Location = new System.Drawing.Point(3, 202);
            STR_IS.Name = "STR_IS";
            STR_IS.Size = new System.Drawing.Size(82, 17);
            STR_IS.TabIndex = 16;
            STR_IS.Text = "In Selection";
            STR_IS.UseVisualStyleBackColor = true;
            // 
            // STR_CC
            // 
            STR_CC.AutoSize = true;
            STR_CC.Location = new System.Drawing.Point(6, 225);
            STR_CC.Name = "STR_CC";
            STR_CC.Size = new System.Drawing.Size(10, 13);
            STR_CC.TabIndex = 15;
            STR_CC.Text = "-";
            // 
            // STR_Go
            // 
            STR_Go.Location = new System.Drawing.Point(156, 202);
            STR_Go.Name = "STR_Go";
            STR_Go.Size = new System.Drawing.Size(43, 36);
            STR_Go.TabIndex = 13;
            STR_Go.Text = "Go";
            STR_Go.UseVisualStyleBackColor = true;
            STR_Go.Click += STR_Go_Click;
            // 
            // STR_ST
            // 
            STR_ST.Location = new System.Drawing.Point(3, 176);
            STR_ST.Name = "STR_ST";
            STR_ST.Size = new System.Drawing.Size(196, 20);
            STR_ST.TabIndex = 12;
            STR_ST.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(78, 160);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(42, 13);
            label26.TabIndex = 11;
            label26.Text = "Set To:";
            // 
            // STR_Reset
            // 
            STR_Reset.Location = new System.Drawing.Point(107, 202);
            STR_Reset.Name = "STR_Reset";
            STR_Reset.Size = new System.Drawing.Size(43, 36);
            STR_Reset.TabIndex = 10;
            STR_Reset.Text = "Reset";
            STR_Reset.UseVisualStyleBackColor = true;
            STR_Reset.Click += STR_Reset_Click;
            // 
            // STR_E
            // 
            STR_E.AutoSize = true;
            STR_E.Checked = true;
            STR_E.Location = new System.Drawing.Point(103, 137);
            STR_E.Name = "STR_E";
            STR_E.Size = new System.Drawing.Size(57, 17);
            STR_E.TabIndex = 8;
            STR_E.TabStop = true;
            STR_E.Text = "Equals";
            STR_E.UseVisualStyleBackColor = true;
            // 
            // STR_C
            // 
            STR_C.AutoSize = true;
            STR_C.Location = new System.Drawing.Point(23, 137);
            STR_C.Name = "STR_C";
            STR_C.Size = new System.Drawing.Size(66, 17);
            STR_C.TabIndex = 7;
            STR_C.Text = "Contains";
            STR_C.UseVisualStyleBackColor = true;
            // 
            // STR_EW
            // 
            STR_EW.AutoSize = true;
            STR_EW.Location = new System.Drawing.Point(103, 114);
            STR_EW.Name = "STR_EW";
            STR_EW.Size = new System.Drawing.Size(74, 17);
            STR_EW.TabIndex = 6;
            STR_EW.Text = "Ends With";
            STR_EW.UseVisualStyleBackColor = true;
            // 
            // STR_SW
            // 
            STR_SW.AutoSize = true;
            STR_SW.Location = new System.Drawing.Point(23, 114);
            STR_SW.Name = "STR_SW";
            STR_SW.Size = new System.Drawing.Size(77, 17);
            STR_SW.TabIndex = 5;
            STR_SW.Text = "Starts With";
            STR_SW.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(62, 95);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(71, 13);
            label27.TabIndex = 4;
            label27.Text = "Where value:";
            // 
            // STR_In
            // 
            STR_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            STR_In.FormattingEnabled = true;
            STR_In.Location = new System.Drawing.Point(3, 71);
            STR_In.Name = "STR_In";
            STR_In.Size = new System.Drawing.Size(196, 21);
            STR_In.TabIndex = 3;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(93, 55);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(19, 13);
            label28.TabIndex = 2;
            label28.Text = "In:";
            // 
            // STR_Text
            // 
            STR_Text.Location = new System.Drawing.Point(3, 32);
            STR_Text.Name = "STR_Text";
            STR_Text.Size = new System.Drawing.Size(196, 20);
            STR_Text.TabIndex = 1;
            STR_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(87, 16);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(30, 13);
            label29.TabIndex = 0;
            label29.Text = "Find:";
            // 
            // Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(1384, 811);
            Controls.Add(SHNST_Splitter);
            Controls.Add(SidePanel);
            Controls.Add(menuStrip1);
            Controls.Add(statusStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Main";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SHN Editor";
            Shown += Main_Shown;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            SidePanel.ResumeLayout(false);
            SidePanel_I.ResumeLayout(false);
            SHNCrypt_Panel.ResumeLayout(false);
            SHNIV_Panel.ResumeLayout(false);
            SHNIV_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SHNIV_Icon).EndInit();
            CBG.ResumeLayout(false);
            ShineTables_OTP.ResumeLayout(false);
            SHNFilterG.ResumeLayout(false);
            SHNFilterG.PerformLayout();
            SHNIG.ResumeLayout(false);
            SHNIG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SHNF_Size).EndInit();
            SHNST_Splitter.Panel1.ResumeLayout(false);
            SHNST_Splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SHNST_Splitter).EndInit();
            SHNST_Splitter.ResumeLayout(false);
            SHN_SC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SHN_SC).EndInit();
            SHN_SC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SHN_SGrid).EndInit();
            SHN_QTools2.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SHN_Grid).EndInit();
            SHNDE_BP.ResumeLayout(false);
            SHNDE_Panel.ResumeLayout(false);
            SHNDE_Panel.PerformLayout();
            SHN_QTools.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            SHN_Tools2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            SHNVCG.ResumeLayout(false);
            SHNROG.ResumeLayout(false);
            SHNROG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SHNRO_A).EndInit();
            ((System.ComponentModel.ISupportInitialize)SHNRO_SF).EndInit();
            SHN_Tools.ResumeLayout(false);
            SHNFWTG.ResumeLayout(false);
            SHNFWTG.PerformLayout();
            SHNCMEG.ResumeLayout(false);
            SHNCMEG.PerformLayout();
            SHNRG.ResumeLayout(false);
            SHNRG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ST_Grid).EndInit();
            ST_Tools2.ResumeLayout(false);
            STVCG.ResumeLayout(false);
            STROG.ResumeLayout(false);
            STROG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)STRO_A).EndInit();
            ((System.ComponentModel.ISupportInitialize)STRO_SF).EndInit();
            ShineTables_Panel.ResumeLayout(false);
            STDTM_Panel.ResumeLayout(false);
            STDTM_Panel.PerformLayout();
            STIG.ResumeLayout(false);
            STIG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)STF_Size).EndInit();
            STFilterG.ResumeLayout(false);
            STFilterG.PerformLayout();
            ST_Tools.ResumeLayout(false);
            STFWTG.ResumeLayout(false);
            STFWTG.PerformLayout();
            STCMEG.ResumeLayout(false);
            STCMEG.PerformLayout();
            STRG.ResumeLayout(false);
            STRG.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.DataGridView SHN_SGrid;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sHNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shineTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extraFunctionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CM_QD;
        private System.Windows.Forms.ToolStripMenuItem SHN_Open;
        private System.Windows.Forms.ToolStripMenuItem ShineTables_SE;
        private System.Windows.Forms.ToolStripMenuItem ShineTables_Open;
        private System.Windows.Forms.ToolStripMenuItem Backup_Dir;
        private System.Windows.Forms.ToolStripMenuItem modulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CBS;
        private System.Windows.Forms.ToolStripMenuItem sHNToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cryptoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shineTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SHNIVS;
        private System.Windows.Forms.ToolStripMenuItem SHNRS;
        private System.Windows.Forms.ToolStripMenuItem SHNOFS;
        private System.Windows.Forms.ToolStripMenuItem SHNFS;
        private System.Windows.Forms.ToolStripMenuItem SHNIS;
        private System.Windows.Forms.ToolStripMenuItem SHNCMES;
        private System.Windows.Forms.ToolStripMenuItem SHNFWTS;
        private System.Windows.Forms.ToolStripMenuItem SHNROS;
        private System.Windows.Forms.ToolStripMenuItem SHNVCS;
        private System.Windows.Forms.ToolStripMenuItem STOFS;
        private System.Windows.Forms.ToolStripMenuItem STTS;
        private System.Windows.Forms.ToolStripMenuItem STFS;
        private System.Windows.Forms.ToolStripMenuItem STIS;
        private System.Windows.Forms.ToolStripMenuItem STDTES;
        private System.Windows.Forms.ToolStripMenuItem STRS;
        private System.Windows.Forms.ToolStripMenuItem STCMES;
        private System.Windows.Forms.ToolStripMenuItem STFWTS;
        private System.Windows.Forms.ToolStripMenuItem STROS;
        private System.Windows.Forms.ToolStripMenuItem STVCS;
        private System.Windows.Forms.ToolStripMenuItem sHNViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SHN_Compare;
        private System.Windows.Forms.ToolStripMenuItem SHN_MSearch;
        private System.Windows.Forms.ToolStripMenuItem questEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sHMDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SHBDC;
        private System.Windows.Forms.ToolStripMenuItem oTDEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iconViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pSEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnMeaningsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel Information;
        private System.Windows.Forms.ToolStripStatusLabel SHNRI;
        private System.Windows.Forms.ToolStripStatusLabel SHNCI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem SHN_SSP;
        private System.Windows.Forms.ToolStripMenuItem SHN_ST;
        private System.Windows.Forms.ToolStripMenuItem SHN_SItem;
        private System.Windows.Forms.ToolStripMenuItem SHNDecrypt;
        private System.Windows.Forms.ToolStripMenuItem ShineTables_FNI;
        private System.Windows.Forms.ToolStripMenuItem ShineTables_FMS;
        private System.Windows.Forms.ToolStripMenuItem ShineTables_CNFR;
        private System.Windows.Forms.ToolStripMenuItem ShineTables_CMRFR;
        private System.Windows.Forms.ToolStripMenuItem SHN_ST2;
        private System.Windows.Forms.ToolStripMenuItem SHN_STQ;
        private System.Windows.Forms.ToolStripMenuItem SHN_STQ2;
        private System.Windows.Forms.ToolStripMenuItem ST_ST;
        private System.Windows.Forms.ToolStripMenuItem ST_ST2;
        private System.Windows.Forms.ToolStripMenuItem SHN_SV;
        private System.Windows.Forms.Panel SidePanel;
        private System.Windows.Forms.Panel SidePanel_I;
        private System.Windows.Forms.ListBox OpenSHNs;
        private System.Windows.Forms.GroupBox SHNCrypt_Panel;
        private System.Windows.Forms.Button SHNCrypt_SC;
        private System.Windows.Forms.ComboBox SHNCrypt_List;
        private System.Windows.Forms.GroupBox SHNIV_Panel;
        private System.Windows.Forms.Label SHNIV_ISelected;
        private System.Windows.Forms.Button SHNIV_SIcons;
        private System.Windows.Forms.PictureBox SHNIV_Icon;
        private System.Windows.Forms.GroupBox CBG;
        private System.Windows.Forms.RichTextBox CB_Text;
        private System.Windows.Forms.Panel ShineTables_OTP;
        private System.Windows.Forms.ListBox OpenShineTables;
        private System.Windows.Forms.ListBox ShineTables_T;
        private System.Windows.Forms.GroupBox SHNFilterG;
        private System.Windows.Forms.Button SHNFilter_Reset;
        private System.Windows.Forms.RadioButton SHNFilter_E;
        private System.Windows.Forms.RadioButton SHNFilter_C;
        private System.Windows.Forms.RadioButton SHNFilter_EW;
        private System.Windows.Forms.RadioButton SHNFilter_SW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox SHNFilter_In;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SHNFilter_Text;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox SHNIG;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown SHNF_Size;
        private System.Windows.Forms.Button SHN_ClearFilter;
        private System.Windows.Forms.Button SHN_SaveAll;
        private System.Windows.Forms.Label SHN_HandleID;
        private System.Windows.Forms.Button SHN_Close;
        private System.Windows.Forms.Button SHN_Save;
        private System.Windows.Forms.Button SHN_SaveAs;
        private System.Windows.Forms.Label SHN_Rows;
        private System.Windows.Forms.Label SHN_Columns;
        private System.Windows.Forms.Button SHN_OpenPath;
        private System.Windows.Forms.Label SHN_Type;
        private System.Windows.Forms.SplitContainer SHNST_Splitter;
        private System.Windows.Forms.SplitContainer SHN_SC;
        private System.Windows.Forms.DataGridView SHN_Grid;
        private System.Windows.Forms.Panel SHN_QTools2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox SHNQME_IS;
        private System.Windows.Forms.TextBox SHNQME_Value;
        private System.Windows.Forms.Button SHNQME_Go;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.RadioButton SHNQME_Set;
        private System.Windows.Forms.ComboBox SHNQME_Increase;
        private System.Windows.Forms.RadioButton SHNQME_Add;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.RadioButton SHNQME_Subtract;
        private System.Windows.Forms.RadioButton SHNQME_Divide;
        private System.Windows.Forms.RadioButton SHNQME_Multiply;
        private System.Windows.Forms.Button SHNQME_Reset;
        private System.Windows.Forms.Panel SHNDE_BP;
        private System.Windows.Forms.GroupBox SHNDE_Panel;
        private System.Windows.Forms.Label SHNDE_Column;
        private System.Windows.Forms.Label SHNDE_Row;
        private System.Windows.Forms.RichTextBox SHNDE_Text;
        private System.Windows.Forms.Panel SHN_QTools;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox SHNQ_RN;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox SHNQ_IN;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox SHNQ_MN;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox SHNQ_DV;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox SHNQ_TV;
        private System.Windows.Forms.Panel SHN_Tools2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label SHNEC_Errored;
        private System.Windows.Forms.Label SHNEC_Worked;
        private System.Windows.Forms.Button SHNEC_Reset;
        private System.Windows.Forms.Button SHNEC_Go;
        private System.Windows.Forms.Button SHNEC_STF;
        private System.Windows.Forms.Button SHNEC_SFF;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox SHNEC_TF;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox SHNEC_FF;
        private System.Windows.Forms.ComboBox SHNEC_TE;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox SHNEC_FE;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox SHNVCG;
        private System.Windows.Forms.Button SHNVC_USA;
        private System.Windows.Forms.Button SHNVC_SA;
        private System.Windows.Forms.CheckedListBox SHNVC_CB;
        private System.Windows.Forms.GroupBox SHNROG;
        private System.Windows.Forms.NumericUpDown SHNRO_A;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown SHNRO_SF;
        private System.Windows.Forms.CheckBox SHNRO_IS;
        private System.Windows.Forms.Label SHNRO_CC;
        private System.Windows.Forms.Button SHNRO_Go;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button SHNRO_Reset;
        private System.Windows.Forms.ComboBox SHNRO_Column;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel SHN_Tools;
        private System.Windows.Forms.GroupBox SHNFWTG;
        private System.Windows.Forms.TextBox SHNFWT_Lines;
        private System.Windows.Forms.TextBox SHNFWT_MT;
        private System.Windows.Forms.Button SHNFWT_RM;
        private System.Windows.Forms.Label SHNFWT_Missing;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label SHNFWT_Filtered;
        private System.Windows.Forms.Button SHNFWT_Go;
        private System.Windows.Forms.Button SHNFWT_Reset;
        private System.Windows.Forms.ComboBox SHNFWT_Column;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox SHNCMEG;
        private System.Windows.Forms.ComboBox SHNCME_Modifiers;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox SHNCME_IS;
        private System.Windows.Forms.RadioButton SHNCME_Divide;
        private System.Windows.Forms.RadioButton SHNCME_Multiply;
        private System.Windows.Forms.RadioButton SHNCME_Subtract;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton SHNCME_Add;
        private System.Windows.Forms.Label SHNCME_CC;
        private System.Windows.Forms.RadioButton SHNCME_Modify;
        private System.Windows.Forms.Button SHNCME_Go;
        private System.Windows.Forms.Button SHNCME_Reset;
        private System.Windows.Forms.ComboBox SHNCME_In;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox SHNCME_Text;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox SHNRG;
        private System.Windows.Forms.CheckBox SHNR_IS;
        private System.Windows.Forms.Label SHNR_CC;
        private System.Windows.Forms.Button SHNR_Go;
        private System.Windows.Forms.TextBox SHNR_ST;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button SHNR_Reset;
        private System.Windows.Forms.RadioButton SHNR_E;
        private System.Windows.Forms.RadioButton SHNR_C;
        private System.Windows.Forms.RadioButton SHNR_EW;
        private System.Windows.Forms.RadioButton SHNR_SW;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox SHNR_In;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox SHNR_Text;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView ST_Grid;
        private System.Windows.Forms.Panel ST_Tools2;
        private System.Windows.Forms.GroupBox STVCG;
        private System.Windows.Forms.Button STVC_USA;
        private System.Windows.Forms.Button STVC_SA;
        private System.Windows.Forms.CheckedListBox STVC_CB;
        private System.Windows.Forms.GroupBox STROG;
        private System.Windows.Forms.NumericUpDown STRO_A;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown STRO_SF;
        private System.Windows.Forms.CheckBox STRO_IS;
        private System.Windows.Forms.Label STRO_CC;
        private System.Windows.Forms.Button STRO_Go;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button STRO_Reset;
        private System.Windows.Forms.ComboBox STRO_Column;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel ShineTables_Panel;
        private System.Windows.Forms.GroupBox STDTM_Panel;
        private System.Windows.Forms.CheckBox STDTM_IS;
        private System.Windows.Forms.CheckBox STDTM_FO1M;
        private System.Windows.Forms.CheckBox STDTM_CZeros;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button STDTM_Go;
        private System.Windows.Forms.Button STDTM_Reset;
        private System.Windows.Forms.TextBox STDTM_Value;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RadioButton STDTM_Divide;
        private System.Windows.Forms.RadioButton STDTM_Multiply;
        private System.Windows.Forms.RadioButton STDTM_Subtract;
        private System.Windows.Forms.RadioButton STDTM_Add;
        private System.Windows.Forms.RadioButton STDTM_Set;
        private System.Windows.Forms.GroupBox STIG;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown STF_Size;
        private System.Windows.Forms.Button ST_ClearFilter;
        private System.Windows.Forms.Button ST_SaveAll;
        private System.Windows.Forms.Label ST_Tables;
        private System.Windows.Forms.Label ST_HandleID;
        private System.Windows.Forms.Button ST_Close;
        private System.Windows.Forms.Button ST_Save;
        private System.Windows.Forms.Button ST_SaveAs;
        private System.Windows.Forms.Label ST_Rows;
        private System.Windows.Forms.Label ST_Columns;
        private System.Windows.Forms.Button ST_OpenPath;
        private System.Windows.Forms.Label ST_Type;
        private System.Windows.Forms.GroupBox STFilterG;
        private System.Windows.Forms.Button STFilter_Reset;
        private System.Windows.Forms.RadioButton STFilter_E;
        private System.Windows.Forms.RadioButton STFilter_C;
        private System.Windows.Forms.RadioButton STFilter_EW;
        private System.Windows.Forms.RadioButton STFilter_SW;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox STFilter_In;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox STFilter_Text;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel ST_Tools;
        private System.Windows.Forms.GroupBox STFWTG;
        private System.Windows.Forms.TextBox STFWT_MT;
        private System.Windows.Forms.TextBox STFWT_Lines;
        private System.Windows.Forms.Button STFWT_RM;
        private System.Windows.Forms.Label STFWT_Missing;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label STFWT_Filtered;
        private System.Windows.Forms.Button STFWT_Go;
        private System.Windows.Forms.Button STFWT_Reset;
        private System.Windows.Forms.ComboBox STFWT_Column;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox STCMEG;
        private System.Windows.Forms.ComboBox STCME_Modifiers;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox STCME_IS;
        private System.Windows.Forms.RadioButton STCME_Divide;
        private System.Windows.Forms.RadioButton STCME_Multiply;
        private System.Windows.Forms.RadioButton STCME_Subtract;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton STCME_Add;
        private System.Windows.Forms.Label STCME_CC;
        private System.Windows.Forms.RadioButton STCME_Modify;
        private System.Windows.Forms.Button STCME_Go;
        private System.Windows.Forms.Button STCME_Reset;
        private System.Windows.Forms.ComboBox STCME_In;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox STCME_Text;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox STRG;
        private System.Windows.Forms.CheckBox STR_IS;
        private System.Windows.Forms.Label STR_CC;
        private System.Windows.Forms.Button STR_Go;
        private System.Windows.Forms.TextBox STR_ST;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button STR_Reset;
        private System.Windows.Forms.RadioButton STR_E;
        private System.Windows.Forms.RadioButton STR_C;
        private System.Windows.Forms.RadioButton STR_EW;
        private System.Windows.Forms.RadioButton STR_SW;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox STR_In;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox STR_Text;
        private System.Windows.Forms.Label label29;
    }
}
