namespace IMix_Monitor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer Refresh_Data_Timer;
        private System.Windows.Forms.ToolStripStatusLabel Server_Status_Label;
        private System.Windows.Forms.ToolStripStatusLabel Device_Version_Label;
        private System.Windows.Forms.ToolStripMenuItem Connect_To_Device_Button;
        private System.Windows.Forms.ToolStripMenuItem Save_Settings_In_Device_Button;
        private System.Windows.Forms.ToolStripMenuItem Read_Settings_From_Device_Button;
        private System.Windows.Forms.Panel Led_TX;
        private System.Windows.Forms.Panel Led_RX;
        private System.Windows.Forms.ImageList Images_Array;
        private System.Windows.Forms.ToolStripMenuItem Prefrom_Reset_To_Device_Button;
        private System.IO.Ports.SerialPort PortConection;
        private System.Windows.Forms.ComboBox Comm_Ports_ComboBox;
        private System.Windows.Forms.ComboBox StarLink_Type_ComboBox;
        private System.Windows.Forms.ToolStripMenuItem Set_Settings_To_Default_Values_Button;
        private ERM_Acceleration_Ctrl.Chart_Ctrl Accelerometer_Z;
        private ERM_Acceleration_Ctrl.Chart_Ctrl Accelerometer_Y;
        private ERM_Acceleration_Ctrl.Chart_Ctrl Accelerometer_X;
        private System.Windows.Forms.TextBox ACC_Last_Z_Val_Result;
        private System.Windows.Forms.TextBox ACC_Last_Y_Val_Result;
        private System.Windows.Forms.TextBox ACC_Last_X_Val_Result;
        private System.Windows.Forms.TextBox Total_Communication_Errors_Counter_Result;
        private System.Windows.Forms.TextBox Debug_Message_Ref_Num_Result;
        private System.Windows.Forms.TextBox Last_Device_TimeStamp_Result;
        private System.Windows.Forms.Button Start_Stop_Play_Debug_Data_Button;
        private System.Windows.Forms.Timer Play_Debug_Data_Timer;
        private System.Windows.Forms.Button Open_Debug_Data_Button;
        private System.Windows.Forms.Button Save_Debug_Data_Button;
        private System.Windows.Forms.DataGridView Event_Grid;
        private System.Windows.Forms.CheckBox Scroll_CheckBox;
        private System.Windows.Forms.TextBox X_Low_Interrupt_TextBox;
        private System.Windows.Forms.TextBox X_High_Interrupt_TextBox;
        private System.Windows.Forms.TextBox Y_Low_Interrupt_TextBox;
        private System.Windows.Forms.TextBox Z_High_Interrupt_TextBox;
        private System.Windows.Forms.TextBox Y_High_Interrupt_TextBox;
        private System.Windows.Forms.TextBox Z_Low_Interrupt_TextBox;
        private System.Windows.Forms.Button Deactivate_Debug_Mode_Button;
        private System.Windows.Forms.Button Activate_Debug_Mode_Button;
        private System.Windows.Forms.DataGridView Debug_Report_Grid;
        private System.Windows.Forms.SaveFileDialog SaveFileDlg;
        private System.Windows.Forms.OpenFileDialog OpenAFileDlg;
        private System.Windows.Forms.ToolStripMenuItem File_Menu;
        private System.Windows.Forms.ToolStripMenuItem Open_Parameters_Settings_From_File_Button;
        private System.Windows.Forms.ToolStripMenuItem Save_Parameters_Settings_To_File_Button;
        private System.Windows.Forms.ToolStripMenuItem Create_Server_Commands_Button;
        private System.Windows.Forms.ToolStripMenuItem Exit_Button;
        private System.Windows.Forms.ToolStripMenuItem Erase_Data_Button;
        private System.Windows.Forms.MenuStrip Main_Menu_Strip;
        private System.Windows.Forms.StatusStrip Main_Status_Strip;
        private System.Windows.Forms.Label Comm_Port_Label;
        private System.Windows.Forms.Label Link_Type_Label;
        private System.Windows.Forms.Label Led_TX_Label;
        private System.Windows.Forms.Label Led_RX_Label;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Type_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_MAC_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Mixer_State_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Mixer_RPM_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Rotates_Counter_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Battery_Voltage_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_Message_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Refernce_Number_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Device_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Mixer_State_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Mixer_RPM_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Rotates_Counter_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Highest_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Lowest_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Delta_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Samples_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Time_In_Ms_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Interrupts_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report_Errors_Column;
        private System.Windows.Forms.Label ACC_Last_X_Val_Label;
        private System.Windows.Forms.Label ACC_Last_Y_Val_Label;
        private System.Windows.Forms.Label ACC_Last_Z_Val_Label;
        private System.Windows.Forms.Label Debug_Message_Ref_Num_Label;
        private System.Windows.Forms.Label Last_Device_TimeStamp_Label;
        private System.Windows.Forms.Label Total_Communication_Errors_Counter_Label;
        private System.Windows.Forms.Label X_Low_Interrupt_Label;
        private System.Windows.Forms.Label X_High_Interrupt_Label;
        private System.Windows.Forms.Label Y_Low_Interrupt_Label;
        private System.Windows.Forms.Label Y_High_Interrupt_Label;
        private System.Windows.Forms.Label Z_Low_Interrupt_Label;
        private System.Windows.Forms.Label Z_High_Interrupt_Label;
        private System.Windows.Forms.Label BlackBox_Player_Speed_Label;
        private System.Windows.Forms.NumericUpDown BlackBox_Player_Speed_Numeric;
        private System.Windows.Forms.Panel Accelerometer_Data_Panel;
        private System.Windows.Forms.Label Hub_Advertising_Time_Interval_Label;
        private System.Windows.Forms.NumericUpDown Hub_Advertising_Time_Interval_Numeric;
        private System.Windows.Forms.Label Hub_Transsmisions_TX_Power_Label;
        private System.Windows.Forms.ComboBox Hub_Transsmisions_TX_Power_ComboBox;
        private System.Windows.Forms.Label Hub_Device_ID_Label;
        private System.Windows.Forms.NumericUpDown Hub_Device_ID_Numeric;
        private System.Windows.Forms.Label Hub_Settings_Version_Label;
        private System.Windows.Forms.NumericUpDown Hub_Settings_Version_Numeric;
        private System.Windows.Forms.Label Hub_MAC_Label;
        private System.Windows.Forms.NumericUpDown Hub_MAC_Byte_0_Numeric;
        private System.Windows.Forms.NumericUpDown Hub_MAC_Byte_1_Numeric;
        private System.Windows.Forms.NumericUpDown Hub_MAC_Byte_2_Numeric;
        private System.Windows.Forms.NumericUpDown Hub_MAC_Byte_3_Numeric;
        private System.Windows.Forms.NumericUpDown Hub_MAC_Byte_4_Numeric;
        private System.Windows.Forms.NumericUpDown Hub_MAC_Byte_5_Numeric;
        private System.Windows.Forms.GroupBox Hub_Settings_GroupBox;
        private System.Windows.Forms.Label Sensor_Advertising_Time_Interval_Label;
        private System.Windows.Forms.NumericUpDown Sensor_Advertising_Time_Interval_Numeric;
        private System.Windows.Forms.Label Sensor_Transsmisions_TX_Power_Label;
        private System.Windows.Forms.ComboBox Sensor_Transsmisions_TX_Power_ComboBox;
        private System.Windows.Forms.Label Sensor_Preformance_Label;
        private System.Windows.Forms.ComboBox Sensor_Preformance_ComboBox;
        private System.Windows.Forms.Label Sensor_Periodic_Report_Time_Interval_Label;
        private System.Windows.Forms.NumericUpDown Sensor_Periodic_Report_Time_Interval_Numeric;
        private System.Windows.Forms.Label Sensor_KeepAlive_Report_Time_Interval_Label;
        private System.Windows.Forms.NumericUpDown Sensor_KeepAlive_Report_Time_Interval_Numeric;
        private System.Windows.Forms.Label Sensor_Rotate_Left_Label;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Left_Step_1_ComboBox;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Left_Step_2_ComboBox;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Left_Step_3_ComboBox;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Left_Step_4_ComboBox;
        private System.Windows.Forms.Label Sensor_Rotate_Right_Label;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Right_Step_1_ComboBox;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Right_Step_2_ComboBox;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Right_Step_3_ComboBox;
        private System.Windows.Forms.ComboBox Sensor_Rotate_Right_Step_4_ComboBox;
        private System.Windows.Forms.GroupBox Sensor_Settings_GroupBox;
        private System.Windows.Forms.Label Debug_Mode_Total_Time_Label;
        private System.Windows.Forms.NumericUpDown Debug_Mode_Total_Time_Numeric;
        private System.Windows.Forms.Label Debug_Mode_Option_Label;
        private System.Windows.Forms.ComboBox Debug_Mode_Option_ComboBox;
        private System.Windows.Forms.CheckBox Send_Fixed_ACC_Data_CheckBox;
        private System.Windows.Forms.GroupBox Debug_Mode_GroupBox;
        private System.Windows.Forms.TabPage Events_Tab;
        private System.Windows.Forms.TabPage Debug_Reports_Tab;
        private System.Windows.Forms.TabPage Accelerometer_Tab;
        private System.Windows.Forms.TabPage Settings_Tab;
        private System.Windows.Forms.TabControl Main_Tab_Control;
        private System.Windows.Forms.Panel Connection_Panel;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle Dark_Grid_Cell_Style = new System.Windows.Forms.DataGridViewCellStyle();
            // The Six Rotate Steps In The Bit Order Of Global_Functions.Get_Interrupt_Description
            object[] Rotate_Steps = new object[] { "X Low", "X High", "Y Low", "Y High", "Z Low", "Z High" };
            this.Refresh_Data_Timer = new System.Windows.Forms.Timer(this.components);
            this.Play_Debug_Data_Timer = new System.Windows.Forms.Timer(this.components);
            this.Images_Array = new System.Windows.Forms.ImageList(this.components);
            this.PortConection = new System.IO.Ports.SerialPort(this.components);
            this.SaveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.OpenAFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.File_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.Open_Parameters_Settings_From_File_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_Parameters_Settings_To_File_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Create_Server_Commands_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Connect_To_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Read_Settings_From_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_Settings_In_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Set_Settings_To_Default_Values_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefrom_Reset_To_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Erase_Data_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Strip = new System.Windows.Forms.MenuStrip();
            this.Server_Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Device_Version_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Main_Status_Strip = new System.Windows.Forms.StatusStrip();
            this.Comm_Port_Label = new System.Windows.Forms.Label();
            this.Comm_Ports_ComboBox = new System.Windows.Forms.ComboBox();
            this.Link_Type_Label = new System.Windows.Forms.Label();
            this.StarLink_Type_ComboBox = new System.Windows.Forms.ComboBox();
            this.Led_TX = new System.Windows.Forms.Panel();
            this.Led_TX_Label = new System.Windows.Forms.Label();
            this.Led_RX = new System.Windows.Forms.Panel();
            this.Led_RX_Label = new System.Windows.Forms.Label();
            this.Scroll_CheckBox = new System.Windows.Forms.CheckBox();
            this.Event_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Type_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_MAC_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Mixer_State_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Mixer_RPM_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Rotates_Counter_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Battery_Voltage_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Message_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_Grid = new System.Windows.Forms.DataGridView();
            this.Report_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Refernce_Number_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Device_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Mixer_State_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Mixer_RPM_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Rotates_Counter_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Highest_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Lowest_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Delta_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Samples_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Time_In_Ms_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Interrupts_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report_Errors_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Report_Grid = new System.Windows.Forms.DataGridView();
            this.ACC_Last_X_Val_Label = new System.Windows.Forms.Label();
            this.ACC_Last_X_Val_Result = new System.Windows.Forms.TextBox();
            this.ACC_Last_Y_Val_Label = new System.Windows.Forms.Label();
            this.ACC_Last_Y_Val_Result = new System.Windows.Forms.TextBox();
            this.ACC_Last_Z_Val_Label = new System.Windows.Forms.Label();
            this.ACC_Last_Z_Val_Result = new System.Windows.Forms.TextBox();
            this.Debug_Message_Ref_Num_Label = new System.Windows.Forms.Label();
            this.Debug_Message_Ref_Num_Result = new System.Windows.Forms.TextBox();
            this.Last_Device_TimeStamp_Label = new System.Windows.Forms.Label();
            this.Last_Device_TimeStamp_Result = new System.Windows.Forms.TextBox();
            this.Total_Communication_Errors_Counter_Label = new System.Windows.Forms.Label();
            this.Total_Communication_Errors_Counter_Result = new System.Windows.Forms.TextBox();
            this.X_Low_Interrupt_Label = new System.Windows.Forms.Label();
            this.X_Low_Interrupt_TextBox = new System.Windows.Forms.TextBox();
            this.X_High_Interrupt_Label = new System.Windows.Forms.Label();
            this.X_High_Interrupt_TextBox = new System.Windows.Forms.TextBox();
            this.Y_Low_Interrupt_Label = new System.Windows.Forms.Label();
            this.Y_Low_Interrupt_TextBox = new System.Windows.Forms.TextBox();
            this.Y_High_Interrupt_Label = new System.Windows.Forms.Label();
            this.Y_High_Interrupt_TextBox = new System.Windows.Forms.TextBox();
            this.Z_Low_Interrupt_Label = new System.Windows.Forms.Label();
            this.Z_Low_Interrupt_TextBox = new System.Windows.Forms.TextBox();
            this.Z_High_Interrupt_Label = new System.Windows.Forms.Label();
            this.Z_High_Interrupt_TextBox = new System.Windows.Forms.TextBox();
            this.Open_Debug_Data_Button = new System.Windows.Forms.Button();
            this.Save_Debug_Data_Button = new System.Windows.Forms.Button();
            this.Start_Stop_Play_Debug_Data_Button = new System.Windows.Forms.Button();
            this.BlackBox_Player_Speed_Label = new System.Windows.Forms.Label();
            this.BlackBox_Player_Speed_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Accelerometer_Data_Panel = new System.Windows.Forms.Panel();
            this.Accelerometer_X = new ERM_Acceleration_Ctrl.Chart_Ctrl();
            this.Accelerometer_Y = new ERM_Acceleration_Ctrl.Chart_Ctrl();
            this.Accelerometer_Z = new ERM_Acceleration_Ctrl.Chart_Ctrl();
            this.Hub_Advertising_Time_Interval_Label = new System.Windows.Forms.Label();
            this.Hub_Advertising_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_Transsmisions_TX_Power_Label = new System.Windows.Forms.Label();
            this.Hub_Transsmisions_TX_Power_ComboBox = new System.Windows.Forms.ComboBox();
            this.Hub_Device_ID_Label = new System.Windows.Forms.Label();
            this.Hub_Device_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_Settings_Version_Label = new System.Windows.Forms.Label();
            this.Hub_Settings_Version_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_MAC_Label = new System.Windows.Forms.Label();
            this.Hub_MAC_Byte_0_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_MAC_Byte_1_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_MAC_Byte_2_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_MAC_Byte_3_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_MAC_Byte_4_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_MAC_Byte_5_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Hub_Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.Sensor_Advertising_Time_Interval_Label = new System.Windows.Forms.Label();
            this.Sensor_Advertising_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Sensor_Transsmisions_TX_Power_Label = new System.Windows.Forms.Label();
            this.Sensor_Transsmisions_TX_Power_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Preformance_Label = new System.Windows.Forms.Label();
            this.Sensor_Preformance_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Periodic_Report_Time_Interval_Label = new System.Windows.Forms.Label();
            this.Sensor_Periodic_Report_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Sensor_KeepAlive_Report_Time_Interval_Label = new System.Windows.Forms.Label();
            this.Sensor_KeepAlive_Report_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Sensor_Rotate_Left_Label = new System.Windows.Forms.Label();
            this.Sensor_Rotate_Left_Step_1_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Left_Step_2_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Left_Step_3_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Left_Step_4_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Right_Label = new System.Windows.Forms.Label();
            this.Sensor_Rotate_Right_Step_1_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Right_Step_2_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Right_Step_3_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Rotate_Right_Step_4_ComboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.Debug_Mode_Total_Time_Label = new System.Windows.Forms.Label();
            this.Debug_Mode_Total_Time_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Debug_Mode_Option_Label = new System.Windows.Forms.Label();
            this.Debug_Mode_Option_ComboBox = new System.Windows.Forms.ComboBox();
            this.Send_Fixed_ACC_Data_CheckBox = new System.Windows.Forms.CheckBox();
            this.Activate_Debug_Mode_Button = new System.Windows.Forms.Button();
            this.Deactivate_Debug_Mode_Button = new System.Windows.Forms.Button();
            this.Debug_Mode_GroupBox = new System.Windows.Forms.GroupBox();
            this.Events_Tab = new System.Windows.Forms.TabPage();
            this.Debug_Reports_Tab = new System.Windows.Forms.TabPage();
            this.Accelerometer_Tab = new System.Windows.Forms.TabPage();
            this.Settings_Tab = new System.Windows.Forms.TabPage();
            this.Main_Tab_Control = new System.Windows.Forms.TabControl();
            this.Connection_Panel = new System.Windows.Forms.Panel();
            this.Main_Menu_Strip.SuspendLayout();
            this.Main_Status_Strip.SuspendLayout();
            this.Connection_Panel.SuspendLayout();
            this.Main_Tab_Control.SuspendLayout();
            this.Events_Tab.SuspendLayout();
            this.Debug_Reports_Tab.SuspendLayout();
            this.Accelerometer_Tab.SuspendLayout();
            this.Settings_Tab.SuspendLayout();
            this.Accelerometer_Data_Panel.SuspendLayout();
            this.Hub_Settings_GroupBox.SuspendLayout();
            this.Sensor_Settings_GroupBox.SuspendLayout();
            this.Debug_Mode_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Event_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Report_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBox_Player_Speed_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Advertising_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Device_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Settings_Version_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_0_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_1_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_2_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_3_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_4_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_5_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_Advertising_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_Periodic_Report_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_KeepAlive_Report_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Mode_Total_Time_Numeric)).BeginInit();
            this.SuspendLayout();
            // 
            // Dark_Grid_Cell_Style
            // 
            Dark_Grid_Cell_Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Dark_Grid_Cell_Style.BackColor = System.Drawing.Color.Black;
            Dark_Grid_Cell_Style.ForeColor = System.Drawing.Color.White;
            Dark_Grid_Cell_Style.SelectionBackColor = System.Drawing.Color.DimGray;
            Dark_Grid_Cell_Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Dark_Grid_Cell_Style.SelectionForeColor = System.Drawing.Color.White;
            Dark_Grid_Cell_Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Refresh_Data_Timer
            // 
            // Each Tick Is 10 ms: The Retry Intervals And The LED Times Count These Ticks
            this.Refresh_Data_Timer.Interval = 10;
            this.Refresh_Data_Timer.Tick += new System.EventHandler(this.On_Refresh_Data_Timer_Tick);
            // 
            // Play_Debug_Data_Timer
            // 
            this.Play_Debug_Data_Timer.Tick += new System.EventHandler(this.Play_Debug_Data_Timer_Tick);
            // 
            // Images_Array
            // 
            // Blank Placeholders For The Connect And Disconnect Images
            this.Images_Array.ImageSize = new System.Drawing.Size(16, 16);
            this.Images_Array.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.Images_Array.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // PortConection
            // 
            this.PortConection.BaudRate = 115200;
            // 
            // SaveFileDlg
            // 
            // 
            // OpenAFileDlg
            // 
            // 
            // File_Menu
            // 
            this.File_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open_Parameters_Settings_From_File_Button,
            this.Save_Parameters_Settings_To_File_Button,
            this.Create_Server_Commands_Button,
            this.Exit_Button});
            this.File_Menu.Text = "File";
            this.File_Menu.Name = "File_Menu";
            // 
            // Open_Parameters_Settings_From_File_Button
            // 
            this.Open_Parameters_Settings_From_File_Button.Text = "Open Settings File...";
            this.Open_Parameters_Settings_From_File_Button.Click += new System.EventHandler(this.Open_Parameters_Settings_From_File_Button_Click);
            this.Open_Parameters_Settings_From_File_Button.Name = "Open_Parameters_Settings_From_File_Button";
            // 
            // Save_Parameters_Settings_To_File_Button
            // 
            this.Save_Parameters_Settings_To_File_Button.Text = "Save Settings To File...";
            this.Save_Parameters_Settings_To_File_Button.Click += new System.EventHandler(this.Save_Parameters_Settings_To_File_Button_Click);
            this.Save_Parameters_Settings_To_File_Button.Name = "Save_Parameters_Settings_To_File_Button";
            // 
            // Create_Server_Commands_Button
            // 
            this.Create_Server_Commands_Button.Text = "Create Server Commands File...";
            this.Create_Server_Commands_Button.Click += new System.EventHandler(this.Create_Server_Commands_Button_Click);
            this.Create_Server_Commands_Button.Name = "Create_Server_Commands_Button";
            // 
            // Exit_Button
            // 
            this.Exit_Button.Text = "Exit";
            this.Exit_Button.Click += new System.EventHandler(this.On_Exit_Button_Click);
            this.Exit_Button.Name = "Exit_Button";
            // 
            // Connect_To_Device_Button
            // 
            this.Connect_To_Device_Button.Text = "Connect To Device...";
            this.Connect_To_Device_Button.Click += new System.EventHandler(this.Connect_Disconnect_From_Device_Button_Click);
            this.Connect_To_Device_Button.Name = "Connect_To_Device_Button";
            // 
            // Read_Settings_From_Device_Button
            // 
            this.Read_Settings_From_Device_Button.Text = "Read Settings";
            this.Read_Settings_From_Device_Button.Click += new System.EventHandler(this.Read_Settings_From_Device_Button_Click);
            this.Read_Settings_From_Device_Button.Name = "Read_Settings_From_Device_Button";
            // 
            // Save_Settings_In_Device_Button
            // 
            this.Save_Settings_In_Device_Button.Text = "Save Settings";
            this.Save_Settings_In_Device_Button.Click += new System.EventHandler(this.Save_Settings_In_Device_Button_Click);
            this.Save_Settings_In_Device_Button.Name = "Save_Settings_In_Device_Button";
            // 
            // Set_Settings_To_Default_Values_Button
            // 
            this.Set_Settings_To_Default_Values_Button.Text = "Set Default Settings";
            this.Set_Settings_To_Default_Values_Button.Click += new System.EventHandler(this.Set_Settings_To_Default_Values_Button_Click);
            this.Set_Settings_To_Default_Values_Button.Name = "Set_Settings_To_Default_Values_Button";
            // 
            // Prefrom_Reset_To_Device_Button
            // 
            this.Prefrom_Reset_To_Device_Button.Text = "Reset Device";
            this.Prefrom_Reset_To_Device_Button.Click += new System.EventHandler(this.Prefrom_Reset_To_Device_Button_Click);
            this.Prefrom_Reset_To_Device_Button.Name = "Prefrom_Reset_To_Device_Button";
            // 
            // Erase_Data_Button
            // 
            this.Erase_Data_Button.Text = "Erase Data";
            this.Erase_Data_Button.Click += new System.EventHandler(this.Erase_Data_Button_Click);
            this.Erase_Data_Button.Name = "Erase_Data_Button";
            // 
            // Main_Menu_Strip
            // 
            this.Main_Menu_Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_Menu,
            this.Connect_To_Device_Button,
            this.Read_Settings_From_Device_Button,
            this.Save_Settings_In_Device_Button,
            this.Set_Settings_To_Default_Values_Button,
            this.Prefrom_Reset_To_Device_Button,
            this.Erase_Data_Button});
            this.Main_Menu_Strip.Location = new System.Drawing.Point(0, 0);
            this.Main_Menu_Strip.Size = new System.Drawing.Size(1000, 24);
            this.Main_Menu_Strip.Name = "Main_Menu_Strip";
            // 
            // Server_Status_Label
            // 
            this.Server_Status_Label.Spring = true;
            this.Server_Status_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Server_Status_Label.Name = "Server_Status_Label";
            // 
            // Device_Version_Label
            // 
            this.Device_Version_Label.Name = "Device_Version_Label";
            // 
            // Main_Status_Strip
            // 
            this.Main_Status_Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Server_Status_Label,
            this.Device_Version_Label});
            this.Main_Status_Strip.Location = new System.Drawing.Point(0, 638);
            this.Main_Status_Strip.Size = new System.Drawing.Size(1000, 22);
            this.Main_Status_Strip.Name = "Main_Status_Strip";
            // 
            // Comm_Port_Label
            // 
            this.Comm_Port_Label.AutoSize = true;
            this.Comm_Port_Label.Location = new System.Drawing.Point(8, 9);
            this.Comm_Port_Label.Text = "Port:";
            this.Comm_Port_Label.Name = "Comm_Port_Label";
            // 
            // Comm_Ports_ComboBox
            // 
            this.Comm_Ports_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Comm_Ports_ComboBox.FormattingEnabled = true;
            this.Comm_Ports_ComboBox.Location = new System.Drawing.Point(45, 6);
            this.Comm_Ports_ComboBox.Size = new System.Drawing.Size(150, 21);
            this.Comm_Ports_ComboBox.SelectedIndexChanged += new System.EventHandler(this.On_Comm_Port_Selected_Index_Changed);
            this.Comm_Ports_ComboBox.Name = "Comm_Ports_ComboBox";
            // 
            // Link_Type_Label
            // 
            this.Link_Type_Label.AutoSize = true;
            this.Link_Type_Label.Location = new System.Drawing.Point(210, 9);
            this.Link_Type_Label.Text = "Link Type:";
            this.Link_Type_Label.Name = "Link_Type_Label";
            // 
            // StarLink_Type_ComboBox
            // 
            this.StarLink_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StarLink_Type_ComboBox.FormattingEnabled = true;
            this.StarLink_Type_ComboBox.Items.AddRange(new object[] {
            "Zaltazo",
            "IMix"});
            this.StarLink_Type_ComboBox.Location = new System.Drawing.Point(275, 6);
            this.StarLink_Type_ComboBox.Size = new System.Drawing.Size(100, 21);
            this.StarLink_Type_ComboBox.Name = "StarLink_Type_ComboBox";
            // 
            // Led_TX
            // 
            this.Led_TX.BackColor = System.Drawing.Color.Gray;
            this.Led_TX.Location = new System.Drawing.Point(395, 10);
            this.Led_TX.Size = new System.Drawing.Size(14, 14);
            this.Led_TX.Name = "Led_TX";
            // 
            // Led_TX_Label
            // 
            this.Led_TX_Label.AutoSize = true;
            this.Led_TX_Label.Location = new System.Drawing.Point(412, 9);
            this.Led_TX_Label.Text = "TX";
            this.Led_TX_Label.Name = "Led_TX_Label";
            // 
            // Led_RX
            // 
            this.Led_RX.BackColor = System.Drawing.Color.Gray;
            this.Led_RX.Location = new System.Drawing.Point(445, 10);
            this.Led_RX.Size = new System.Drawing.Size(14, 14);
            this.Led_RX.Name = "Led_RX";
            // 
            // Led_RX_Label
            // 
            this.Led_RX_Label.AutoSize = true;
            this.Led_RX_Label.Location = new System.Drawing.Point(462, 9);
            this.Led_RX_Label.Text = "RX";
            this.Led_RX_Label.Name = "Led_RX_Label";
            // 
            // Scroll_CheckBox
            // 
            this.Scroll_CheckBox.AutoSize = true;
            this.Scroll_CheckBox.Checked = true;
            this.Scroll_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Scroll_CheckBox.Location = new System.Drawing.Point(500, 9);
            this.Scroll_CheckBox.Text = "Scroll To The Last Event";
            this.Scroll_CheckBox.UseVisualStyleBackColor = true;
            this.Scroll_CheckBox.Name = "Scroll_CheckBox";
            // 
            // Event_Time_Column
            // 
            this.Event_Time_Column.HeaderText = "Time";
            this.Event_Time_Column.ReadOnly = true;
            // 
            // Event_Type_Column
            // 
            this.Event_Type_Column.HeaderText = "Event";
            this.Event_Type_Column.ReadOnly = true;
            // 
            // Event_MAC_Column
            // 
            this.Event_MAC_Column.HeaderText = "MAC";
            this.Event_MAC_Column.ReadOnly = true;
            // 
            // Event_Mixer_State_Column
            // 
            this.Event_Mixer_State_Column.HeaderText = "Mixer State";
            this.Event_Mixer_State_Column.ReadOnly = true;
            // 
            // Event_Mixer_RPM_Column
            // 
            this.Event_Mixer_RPM_Column.HeaderText = "RPM";
            this.Event_Mixer_RPM_Column.ReadOnly = true;
            // 
            // Event_Rotates_Counter_Column
            // 
            this.Event_Rotates_Counter_Column.HeaderText = "Rotations";
            this.Event_Rotates_Counter_Column.ReadOnly = true;
            // 
            // Event_Battery_Voltage_Column
            // 
            this.Event_Battery_Voltage_Column.HeaderText = "Battery (V)";
            this.Event_Battery_Voltage_Column.ReadOnly = true;
            // 
            // Event_Message_Column
            // 
            this.Event_Message_Column.HeaderText = "Message";
            this.Event_Message_Column.ReadOnly = true;
            this.Event_Message_Column.Visible = false;
            // 
            // Event_Grid
            // 
            this.Event_Grid.AllowUserToAddRows = false;
            this.Event_Grid.AllowUserToDeleteRows = false;
            this.Event_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Event_Grid.BackgroundColor = System.Drawing.Color.Black;
            this.Event_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Event_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Event_Time_Column,
            this.Event_Type_Column,
            this.Event_MAC_Column,
            this.Event_Mixer_State_Column,
            this.Event_Mixer_RPM_Column,
            this.Event_Rotates_Counter_Column,
            this.Event_Battery_Voltage_Column,
            this.Event_Message_Column});
            this.Event_Grid.DefaultCellStyle = Dark_Grid_Cell_Style;
            this.Event_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Event_Grid.ReadOnly = true;
            this.Event_Grid.RowHeadersVisible = false;
            this.Event_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Event_Grid.Name = "Event_Grid";
            // 
            // Report_Time_Column
            // 
            this.Report_Time_Column.HeaderText = "Time";
            this.Report_Time_Column.ReadOnly = true;
            // 
            // Report_Refernce_Number_Column
            // 
            this.Report_Refernce_Number_Column.HeaderText = "Refernce Number";
            this.Report_Refernce_Number_Column.ReadOnly = true;
            // 
            // Report_Device_Time_Column
            // 
            this.Report_Device_Time_Column.HeaderText = "Device Time";
            this.Report_Device_Time_Column.ReadOnly = true;
            // 
            // Report_Mixer_State_Column
            // 
            this.Report_Mixer_State_Column.HeaderText = "Mixer State";
            this.Report_Mixer_State_Column.ReadOnly = true;
            // 
            // Report_Mixer_RPM_Column
            // 
            this.Report_Mixer_RPM_Column.HeaderText = "RPM";
            this.Report_Mixer_RPM_Column.ReadOnly = true;
            // 
            // Report_Rotates_Counter_Column
            // 
            this.Report_Rotates_Counter_Column.HeaderText = "Rotations";
            this.Report_Rotates_Counter_Column.ReadOnly = true;
            // 
            // Report_Highest_Column
            // 
            this.Report_Highest_Column.HeaderText = "Highest";
            this.Report_Highest_Column.ReadOnly = true;
            // 
            // Report_Lowest_Column
            // 
            this.Report_Lowest_Column.HeaderText = "Lowest";
            this.Report_Lowest_Column.ReadOnly = true;
            // 
            // Report_Delta_Column
            // 
            this.Report_Delta_Column.HeaderText = "Delta";
            this.Report_Delta_Column.ReadOnly = true;
            // 
            // Report_Samples_Column
            // 
            this.Report_Samples_Column.HeaderText = "Samples";
            this.Report_Samples_Column.ReadOnly = true;
            // 
            // Report_Time_In_Ms_Column
            // 
            this.Report_Time_In_Ms_Column.HeaderText = "Time (ms)";
            this.Report_Time_In_Ms_Column.ReadOnly = true;
            // 
            // Report_Interrupts_Column
            // 
            this.Report_Interrupts_Column.HeaderText = "Interrupts";
            this.Report_Interrupts_Column.ReadOnly = true;
            // 
            // Report_Errors_Column
            // 
            this.Report_Errors_Column.HeaderText = "Errors";
            this.Report_Errors_Column.ReadOnly = true;
            // 
            // Debug_Report_Grid
            // 
            this.Debug_Report_Grid.AllowUserToAddRows = false;
            this.Debug_Report_Grid.AllowUserToDeleteRows = false;
            this.Debug_Report_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Debug_Report_Grid.BackgroundColor = System.Drawing.Color.Black;
            this.Debug_Report_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Debug_Report_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Report_Time_Column,
            this.Report_Refernce_Number_Column,
            this.Report_Device_Time_Column,
            this.Report_Mixer_State_Column,
            this.Report_Mixer_RPM_Column,
            this.Report_Rotates_Counter_Column,
            this.Report_Highest_Column,
            this.Report_Lowest_Column,
            this.Report_Delta_Column,
            this.Report_Samples_Column,
            this.Report_Time_In_Ms_Column,
            this.Report_Interrupts_Column,
            this.Report_Errors_Column});
            this.Debug_Report_Grid.DefaultCellStyle = Dark_Grid_Cell_Style;
            this.Debug_Report_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Debug_Report_Grid.ReadOnly = true;
            this.Debug_Report_Grid.RowHeadersVisible = false;
            this.Debug_Report_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Debug_Report_Grid.Name = "Debug_Report_Grid";
            // 
            // ACC_Last_X_Val_Label
            // 
            this.ACC_Last_X_Val_Label.AutoSize = true;
            this.ACC_Last_X_Val_Label.Location = new System.Drawing.Point(8, 11);
            this.ACC_Last_X_Val_Label.ForeColor = System.Drawing.Color.Red;
            this.ACC_Last_X_Val_Label.Text = "Last X Value:";
            this.ACC_Last_X_Val_Label.Name = "ACC_Last_X_Val_Label";
            // 
            // ACC_Last_X_Val_Result
            // 
            this.ACC_Last_X_Val_Result.Location = new System.Drawing.Point(125, 8);
            this.ACC_Last_X_Val_Result.ReadOnly = true;
            this.ACC_Last_X_Val_Result.Size = new System.Drawing.Size(105, 20);
            this.ACC_Last_X_Val_Result.Name = "ACC_Last_X_Val_Result";
            // 
            // ACC_Last_Y_Val_Label
            // 
            this.ACC_Last_Y_Val_Label.AutoSize = true;
            this.ACC_Last_Y_Val_Label.Location = new System.Drawing.Point(8, 39);
            this.ACC_Last_Y_Val_Label.ForeColor = System.Drawing.Color.LimeGreen;
            this.ACC_Last_Y_Val_Label.Text = "Last Y Value:";
            this.ACC_Last_Y_Val_Label.Name = "ACC_Last_Y_Val_Label";
            // 
            // ACC_Last_Y_Val_Result
            // 
            this.ACC_Last_Y_Val_Result.Location = new System.Drawing.Point(125, 36);
            this.ACC_Last_Y_Val_Result.ReadOnly = true;
            this.ACC_Last_Y_Val_Result.Size = new System.Drawing.Size(105, 20);
            this.ACC_Last_Y_Val_Result.Name = "ACC_Last_Y_Val_Result";
            // 
            // ACC_Last_Z_Val_Label
            // 
            this.ACC_Last_Z_Val_Label.AutoSize = true;
            this.ACC_Last_Z_Val_Label.Location = new System.Drawing.Point(8, 67);
            this.ACC_Last_Z_Val_Label.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ACC_Last_Z_Val_Label.Text = "Last Z Value:";
            this.ACC_Last_Z_Val_Label.Name = "ACC_Last_Z_Val_Label";
            // 
            // ACC_Last_Z_Val_Result
            // 
            this.ACC_Last_Z_Val_Result.Location = new System.Drawing.Point(125, 64);
            this.ACC_Last_Z_Val_Result.ReadOnly = true;
            this.ACC_Last_Z_Val_Result.Size = new System.Drawing.Size(105, 20);
            this.ACC_Last_Z_Val_Result.Name = "ACC_Last_Z_Val_Result";
            // 
            // Debug_Message_Ref_Num_Label
            // 
            this.Debug_Message_Ref_Num_Label.AutoSize = true;
            this.Debug_Message_Ref_Num_Label.Location = new System.Drawing.Point(8, 95);
            this.Debug_Message_Ref_Num_Label.Text = "Refernce Number:";
            this.Debug_Message_Ref_Num_Label.Name = "Debug_Message_Ref_Num_Label";
            // 
            // Debug_Message_Ref_Num_Result
            // 
            this.Debug_Message_Ref_Num_Result.Location = new System.Drawing.Point(125, 92);
            this.Debug_Message_Ref_Num_Result.ReadOnly = true;
            this.Debug_Message_Ref_Num_Result.Size = new System.Drawing.Size(105, 20);
            this.Debug_Message_Ref_Num_Result.Name = "Debug_Message_Ref_Num_Result";
            // 
            // Last_Device_TimeStamp_Label
            // 
            this.Last_Device_TimeStamp_Label.AutoSize = true;
            this.Last_Device_TimeStamp_Label.Location = new System.Drawing.Point(8, 123);
            this.Last_Device_TimeStamp_Label.Text = "Device Time:";
            this.Last_Device_TimeStamp_Label.Name = "Last_Device_TimeStamp_Label";
            // 
            // Last_Device_TimeStamp_Result
            // 
            this.Last_Device_TimeStamp_Result.Location = new System.Drawing.Point(125, 120);
            this.Last_Device_TimeStamp_Result.ReadOnly = true;
            this.Last_Device_TimeStamp_Result.Size = new System.Drawing.Size(105, 20);
            this.Last_Device_TimeStamp_Result.Name = "Last_Device_TimeStamp_Result";
            // 
            // Total_Communication_Errors_Counter_Label
            // 
            this.Total_Communication_Errors_Counter_Label.AutoSize = true;
            this.Total_Communication_Errors_Counter_Label.Location = new System.Drawing.Point(8, 151);
            this.Total_Communication_Errors_Counter_Label.Text = "Errors:";
            this.Total_Communication_Errors_Counter_Label.Name = "Total_Communication_Errors_Counter_Label";
            // 
            // Total_Communication_Errors_Counter_Result
            // 
            this.Total_Communication_Errors_Counter_Result.Location = new System.Drawing.Point(125, 148);
            this.Total_Communication_Errors_Counter_Result.ReadOnly = true;
            this.Total_Communication_Errors_Counter_Result.Size = new System.Drawing.Size(105, 20);
            this.Total_Communication_Errors_Counter_Result.Name = "Total_Communication_Errors_Counter_Result";
            // 
            // X_Low_Interrupt_Label
            // 
            this.X_Low_Interrupt_Label.AutoSize = true;
            this.X_Low_Interrupt_Label.Location = new System.Drawing.Point(8, 187);
            this.X_Low_Interrupt_Label.Text = "X Low:";
            this.X_Low_Interrupt_Label.Name = "X_Low_Interrupt_Label";
            // 
            // X_Low_Interrupt_TextBox
            // 
            this.X_Low_Interrupt_TextBox.Location = new System.Drawing.Point(60, 184);
            this.X_Low_Interrupt_TextBox.ReadOnly = true;
            this.X_Low_Interrupt_TextBox.Size = new System.Drawing.Size(50, 20);
            this.X_Low_Interrupt_TextBox.Name = "X_Low_Interrupt_TextBox";
            // 
            // X_High_Interrupt_Label
            // 
            this.X_High_Interrupt_Label.AutoSize = true;
            this.X_High_Interrupt_Label.Location = new System.Drawing.Point(120, 187);
            this.X_High_Interrupt_Label.Text = "X High:";
            this.X_High_Interrupt_Label.Name = "X_High_Interrupt_Label";
            // 
            // X_High_Interrupt_TextBox
            // 
            this.X_High_Interrupt_TextBox.Location = new System.Drawing.Point(180, 184);
            this.X_High_Interrupt_TextBox.ReadOnly = true;
            this.X_High_Interrupt_TextBox.Size = new System.Drawing.Size(50, 20);
            this.X_High_Interrupt_TextBox.Name = "X_High_Interrupt_TextBox";
            // 
            // Y_Low_Interrupt_Label
            // 
            this.Y_Low_Interrupt_Label.AutoSize = true;
            this.Y_Low_Interrupt_Label.Location = new System.Drawing.Point(8, 215);
            this.Y_Low_Interrupt_Label.Text = "Y Low:";
            this.Y_Low_Interrupt_Label.Name = "Y_Low_Interrupt_Label";
            // 
            // Y_Low_Interrupt_TextBox
            // 
            this.Y_Low_Interrupt_TextBox.Location = new System.Drawing.Point(60, 212);
            this.Y_Low_Interrupt_TextBox.ReadOnly = true;
            this.Y_Low_Interrupt_TextBox.Size = new System.Drawing.Size(50, 20);
            this.Y_Low_Interrupt_TextBox.Name = "Y_Low_Interrupt_TextBox";
            // 
            // Y_High_Interrupt_Label
            // 
            this.Y_High_Interrupt_Label.AutoSize = true;
            this.Y_High_Interrupt_Label.Location = new System.Drawing.Point(120, 215);
            this.Y_High_Interrupt_Label.Text = "Y High:";
            this.Y_High_Interrupt_Label.Name = "Y_High_Interrupt_Label";
            // 
            // Y_High_Interrupt_TextBox
            // 
            this.Y_High_Interrupt_TextBox.Location = new System.Drawing.Point(180, 212);
            this.Y_High_Interrupt_TextBox.ReadOnly = true;
            this.Y_High_Interrupt_TextBox.Size = new System.Drawing.Size(50, 20);
            this.Y_High_Interrupt_TextBox.Name = "Y_High_Interrupt_TextBox";
            // 
            // Z_Low_Interrupt_Label
            // 
            this.Z_Low_Interrupt_Label.AutoSize = true;
            this.Z_Low_Interrupt_Label.Location = new System.Drawing.Point(8, 243);
            this.Z_Low_Interrupt_Label.Text = "Z Low:";
            this.Z_Low_Interrupt_Label.Name = "Z_Low_Interrupt_Label";
            // 
            // Z_Low_Interrupt_TextBox
            // 
            this.Z_Low_Interrupt_TextBox.Location = new System.Drawing.Point(60, 240);
            this.Z_Low_Interrupt_TextBox.ReadOnly = true;
            this.Z_Low_Interrupt_TextBox.Size = new System.Drawing.Size(50, 20);
            this.Z_Low_Interrupt_TextBox.Name = "Z_Low_Interrupt_TextBox";
            // 
            // Z_High_Interrupt_Label
            // 
            this.Z_High_Interrupt_Label.AutoSize = true;
            this.Z_High_Interrupt_Label.Location = new System.Drawing.Point(120, 243);
            this.Z_High_Interrupt_Label.Text = "Z High:";
            this.Z_High_Interrupt_Label.Name = "Z_High_Interrupt_Label";
            // 
            // Z_High_Interrupt_TextBox
            // 
            this.Z_High_Interrupt_TextBox.Location = new System.Drawing.Point(180, 240);
            this.Z_High_Interrupt_TextBox.ReadOnly = true;
            this.Z_High_Interrupt_TextBox.Size = new System.Drawing.Size(50, 20);
            this.Z_High_Interrupt_TextBox.Name = "Z_High_Interrupt_TextBox";
            // 
            // Open_Debug_Data_Button
            // 
            this.Open_Debug_Data_Button.Location = new System.Drawing.Point(8, 276);
            this.Open_Debug_Data_Button.Size = new System.Drawing.Size(222, 25);
            this.Open_Debug_Data_Button.Text = "Open Debug Data...";
            this.Open_Debug_Data_Button.UseVisualStyleBackColor = true;
            this.Open_Debug_Data_Button.Click += new System.EventHandler(this.Open_Debug_Data_Button_Click);
            this.Open_Debug_Data_Button.Name = "Open_Debug_Data_Button";
            // 
            // Save_Debug_Data_Button
            // 
            this.Save_Debug_Data_Button.Location = new System.Drawing.Point(8, 307);
            this.Save_Debug_Data_Button.Size = new System.Drawing.Size(222, 25);
            this.Save_Debug_Data_Button.Text = "Save Debug Data...";
            this.Save_Debug_Data_Button.UseVisualStyleBackColor = true;
            this.Save_Debug_Data_Button.Click += new System.EventHandler(this.Save_Debug_Data_Button_Click);
            this.Save_Debug_Data_Button.Name = "Save_Debug_Data_Button";
            // 
            // Start_Stop_Play_Debug_Data_Button
            // 
            this.Start_Stop_Play_Debug_Data_Button.Location = new System.Drawing.Point(8, 338);
            this.Start_Stop_Play_Debug_Data_Button.Size = new System.Drawing.Size(222, 25);
            this.Start_Stop_Play_Debug_Data_Button.Text = "Start Play";
            this.Start_Stop_Play_Debug_Data_Button.UseVisualStyleBackColor = true;
            this.Start_Stop_Play_Debug_Data_Button.Click += new System.EventHandler(this.Start_Stop_Play_Debug_Data_Button_Click);
            this.Start_Stop_Play_Debug_Data_Button.Name = "Start_Stop_Play_Debug_Data_Button";
            // 
            // BlackBox_Player_Speed_Label
            // 
            this.BlackBox_Player_Speed_Label.AutoSize = true;
            this.BlackBox_Player_Speed_Label.Location = new System.Drawing.Point(8, 374);
            this.BlackBox_Player_Speed_Label.Text = "Play Speed (ms):";
            this.BlackBox_Player_Speed_Label.Name = "BlackBox_Player_Speed_Label";
            // 
            // BlackBox_Player_Speed_Numeric
            // 
            this.BlackBox_Player_Speed_Numeric.Location = new System.Drawing.Point(125, 371);
            this.BlackBox_Player_Speed_Numeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.BlackBox_Player_Speed_Numeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.BlackBox_Player_Speed_Numeric.Size = new System.Drawing.Size(105, 20);
            this.BlackBox_Player_Speed_Numeric.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.BlackBox_Player_Speed_Numeric.Name = "BlackBox_Player_Speed_Numeric";
            this.BlackBox_Player_Speed_Numeric.ValueChanged += new System.EventHandler(this.BlackBox_Player_Speed_Numeric_ValueChanged);
            // 
            // Accelerometer_Data_Panel
            // 
            this.Accelerometer_Data_Panel.Controls.Add(this.ACC_Last_X_Val_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.ACC_Last_X_Val_Result);
            this.Accelerometer_Data_Panel.Controls.Add(this.ACC_Last_Y_Val_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.ACC_Last_Y_Val_Result);
            this.Accelerometer_Data_Panel.Controls.Add(this.ACC_Last_Z_Val_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.ACC_Last_Z_Val_Result);
            this.Accelerometer_Data_Panel.Controls.Add(this.Debug_Message_Ref_Num_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Debug_Message_Ref_Num_Result);
            this.Accelerometer_Data_Panel.Controls.Add(this.Last_Device_TimeStamp_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Last_Device_TimeStamp_Result);
            this.Accelerometer_Data_Panel.Controls.Add(this.Total_Communication_Errors_Counter_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Total_Communication_Errors_Counter_Result);
            this.Accelerometer_Data_Panel.Controls.Add(this.X_Low_Interrupt_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.X_Low_Interrupt_TextBox);
            this.Accelerometer_Data_Panel.Controls.Add(this.X_High_Interrupt_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.X_High_Interrupt_TextBox);
            this.Accelerometer_Data_Panel.Controls.Add(this.Y_Low_Interrupt_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Y_Low_Interrupt_TextBox);
            this.Accelerometer_Data_Panel.Controls.Add(this.Y_High_Interrupt_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Y_High_Interrupt_TextBox);
            this.Accelerometer_Data_Panel.Controls.Add(this.Z_Low_Interrupt_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Z_Low_Interrupt_TextBox);
            this.Accelerometer_Data_Panel.Controls.Add(this.Z_High_Interrupt_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.Z_High_Interrupt_TextBox);
            this.Accelerometer_Data_Panel.Controls.Add(this.Open_Debug_Data_Button);
            this.Accelerometer_Data_Panel.Controls.Add(this.Save_Debug_Data_Button);
            this.Accelerometer_Data_Panel.Controls.Add(this.Start_Stop_Play_Debug_Data_Button);
            this.Accelerometer_Data_Panel.Controls.Add(this.BlackBox_Player_Speed_Label);
            this.Accelerometer_Data_Panel.Controls.Add(this.BlackBox_Player_Speed_Numeric);
            this.Accelerometer_Data_Panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.Accelerometer_Data_Panel.Location = new System.Drawing.Point(3, 3);
            this.Accelerometer_Data_Panel.Size = new System.Drawing.Size(240, 548);
            this.Accelerometer_Data_Panel.Name = "Accelerometer_Data_Panel";
            // 
            // Accelerometer_X
            // 
            this.Accelerometer_X.ForeColor = System.Drawing.Color.Red;
            this.Accelerometer_X.Location = new System.Drawing.Point(250, 3);
            this.Accelerometer_X.Size = new System.Drawing.Size(900, 200);
            this.Accelerometer_X.Name = "Accelerometer_X";
            // 
            // Accelerometer_Y
            // 
            this.Accelerometer_Y.ForeColor = System.Drawing.Color.LimeGreen;
            this.Accelerometer_Y.Location = new System.Drawing.Point(250, 3);
            this.Accelerometer_Y.Size = new System.Drawing.Size(900, 200);
            this.Accelerometer_Y.Name = "Accelerometer_Y";
            // 
            // Accelerometer_Z
            // 
            this.Accelerometer_Z.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Accelerometer_Z.Location = new System.Drawing.Point(250, 3);
            this.Accelerometer_Z.Size = new System.Drawing.Size(900, 200);
            this.Accelerometer_Z.Name = "Accelerometer_Z";
            // 
            // Hub_Advertising_Time_Interval_Label
            // 
            this.Hub_Advertising_Time_Interval_Label.AutoSize = true;
            this.Hub_Advertising_Time_Interval_Label.Location = new System.Drawing.Point(10, 28);
            this.Hub_Advertising_Time_Interval_Label.Text = "Advertising Time Interval (ms):";
            this.Hub_Advertising_Time_Interval_Label.Name = "Hub_Advertising_Time_Interval_Label";
            // 
            // Hub_Advertising_Time_Interval_Numeric
            // 
            this.Hub_Advertising_Time_Interval_Numeric.Location = new System.Drawing.Point(215, 25);
            this.Hub_Advertising_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Hub_Advertising_Time_Interval_Numeric.Size = new System.Drawing.Size(150, 20);
            this.Hub_Advertising_Time_Interval_Numeric.Name = "Hub_Advertising_Time_Interval_Numeric";
            // 
            // Hub_Transsmisions_TX_Power_Label
            // 
            this.Hub_Transsmisions_TX_Power_Label.AutoSize = true;
            this.Hub_Transsmisions_TX_Power_Label.Location = new System.Drawing.Point(10, 58);
            this.Hub_Transsmisions_TX_Power_Label.Text = "Transmissions TX Power:";
            this.Hub_Transsmisions_TX_Power_Label.Name = "Hub_Transsmisions_TX_Power_Label";
            // 
            // Hub_Transsmisions_TX_Power_ComboBox
            // 
            this.Hub_Transsmisions_TX_Power_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Hub_Transsmisions_TX_Power_ComboBox.FormattingEnabled = true;
            this.Hub_Transsmisions_TX_Power_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.Hub_Transsmisions_TX_Power_ComboBox.Location = new System.Drawing.Point(215, 55);
            this.Hub_Transsmisions_TX_Power_ComboBox.Size = new System.Drawing.Size(150, 21);
            this.Hub_Transsmisions_TX_Power_ComboBox.Name = "Hub_Transsmisions_TX_Power_ComboBox";
            // 
            // Hub_Device_ID_Label
            // 
            this.Hub_Device_ID_Label.AutoSize = true;
            this.Hub_Device_ID_Label.Location = new System.Drawing.Point(10, 88);
            this.Hub_Device_ID_Label.Text = "Device ID:";
            this.Hub_Device_ID_Label.Name = "Hub_Device_ID_Label";
            // 
            // Hub_Device_ID_Numeric
            // 
            this.Hub_Device_ID_Numeric.Location = new System.Drawing.Point(215, 85);
            this.Hub_Device_ID_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_Device_ID_Numeric.Size = new System.Drawing.Size(150, 20);
            this.Hub_Device_ID_Numeric.Name = "Hub_Device_ID_Numeric";
            // 
            // Hub_Settings_Version_Label
            // 
            this.Hub_Settings_Version_Label.AutoSize = true;
            this.Hub_Settings_Version_Label.Location = new System.Drawing.Point(10, 118);
            this.Hub_Settings_Version_Label.Text = "Settings Version:";
            this.Hub_Settings_Version_Label.Name = "Hub_Settings_Version_Label";
            // 
            // Hub_Settings_Version_Numeric
            // 
            this.Hub_Settings_Version_Numeric.Location = new System.Drawing.Point(215, 115);
            this.Hub_Settings_Version_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_Settings_Version_Numeric.Size = new System.Drawing.Size(150, 20);
            this.Hub_Settings_Version_Numeric.Name = "Hub_Settings_Version_Numeric";
            // 
            // Hub_MAC_Label
            // 
            this.Hub_MAC_Label.AutoSize = true;
            this.Hub_MAC_Label.Location = new System.Drawing.Point(10, 148);
            this.Hub_MAC_Label.Text = "MAC Address (hex):";
            this.Hub_MAC_Label.Name = "Hub_MAC_Label";
            // 
            // Hub_MAC_Byte_0_Numeric
            // 
            this.Hub_MAC_Byte_0_Numeric.Location = new System.Drawing.Point(10, 175);
            this.Hub_MAC_Byte_0_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_MAC_Byte_0_Numeric.Hexadecimal = true;
            this.Hub_MAC_Byte_0_Numeric.Size = new System.Drawing.Size(55, 20);
            this.Hub_MAC_Byte_0_Numeric.Name = "Hub_MAC_Byte_0_Numeric";
            // 
            // Hub_MAC_Byte_1_Numeric
            // 
            this.Hub_MAC_Byte_1_Numeric.Location = new System.Drawing.Point(70, 175);
            this.Hub_MAC_Byte_1_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_MAC_Byte_1_Numeric.Hexadecimal = true;
            this.Hub_MAC_Byte_1_Numeric.Size = new System.Drawing.Size(55, 20);
            this.Hub_MAC_Byte_1_Numeric.Name = "Hub_MAC_Byte_1_Numeric";
            // 
            // Hub_MAC_Byte_2_Numeric
            // 
            this.Hub_MAC_Byte_2_Numeric.Location = new System.Drawing.Point(130, 175);
            this.Hub_MAC_Byte_2_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_MAC_Byte_2_Numeric.Hexadecimal = true;
            this.Hub_MAC_Byte_2_Numeric.Size = new System.Drawing.Size(55, 20);
            this.Hub_MAC_Byte_2_Numeric.Name = "Hub_MAC_Byte_2_Numeric";
            // 
            // Hub_MAC_Byte_3_Numeric
            // 
            this.Hub_MAC_Byte_3_Numeric.Location = new System.Drawing.Point(190, 175);
            this.Hub_MAC_Byte_3_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_MAC_Byte_3_Numeric.Hexadecimal = true;
            this.Hub_MAC_Byte_3_Numeric.Size = new System.Drawing.Size(55, 20);
            this.Hub_MAC_Byte_3_Numeric.Name = "Hub_MAC_Byte_3_Numeric";
            // 
            // Hub_MAC_Byte_4_Numeric
            // 
            this.Hub_MAC_Byte_4_Numeric.Location = new System.Drawing.Point(250, 175);
            this.Hub_MAC_Byte_4_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_MAC_Byte_4_Numeric.Hexadecimal = true;
            this.Hub_MAC_Byte_4_Numeric.Size = new System.Drawing.Size(55, 20);
            this.Hub_MAC_Byte_4_Numeric.Name = "Hub_MAC_Byte_4_Numeric";
            // 
            // Hub_MAC_Byte_5_Numeric
            // 
            this.Hub_MAC_Byte_5_Numeric.Location = new System.Drawing.Point(310, 175);
            this.Hub_MAC_Byte_5_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_MAC_Byte_5_Numeric.Hexadecimal = true;
            this.Hub_MAC_Byte_5_Numeric.Size = new System.Drawing.Size(55, 20);
            this.Hub_MAC_Byte_5_Numeric.Name = "Hub_MAC_Byte_5_Numeric";
            // 
            // Hub_Settings_GroupBox
            // 
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Advertising_Time_Interval_Label);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Advertising_Time_Interval_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Transsmisions_TX_Power_Label);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Transsmisions_TX_Power_ComboBox);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Device_ID_Label);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Device_ID_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Settings_Version_Label);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_Settings_Version_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Label);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Byte_0_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Byte_1_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Byte_2_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Byte_3_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Byte_4_Numeric);
            this.Hub_Settings_GroupBox.Controls.Add(this.Hub_MAC_Byte_5_Numeric);
            this.Hub_Settings_GroupBox.Location = new System.Drawing.Point(6, 6);
            this.Hub_Settings_GroupBox.Size = new System.Drawing.Size(380, 250);
            this.Hub_Settings_GroupBox.TabStop = false;
            this.Hub_Settings_GroupBox.Text = "Hub Settings";
            this.Hub_Settings_GroupBox.Name = "Hub_Settings_GroupBox";
            // 
            // Sensor_Advertising_Time_Interval_Label
            // 
            this.Sensor_Advertising_Time_Interval_Label.AutoSize = true;
            this.Sensor_Advertising_Time_Interval_Label.Location = new System.Drawing.Point(10, 28);
            this.Sensor_Advertising_Time_Interval_Label.Text = "Advertising Time Interval (ms):";
            this.Sensor_Advertising_Time_Interval_Label.Name = "Sensor_Advertising_Time_Interval_Label";
            // 
            // Sensor_Advertising_Time_Interval_Numeric
            // 
            this.Sensor_Advertising_Time_Interval_Numeric.Location = new System.Drawing.Point(235, 25);
            this.Sensor_Advertising_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Sensor_Advertising_Time_Interval_Numeric.Size = new System.Drawing.Size(150, 20);
            this.Sensor_Advertising_Time_Interval_Numeric.Name = "Sensor_Advertising_Time_Interval_Numeric";
            // 
            // Sensor_Transsmisions_TX_Power_Label
            // 
            this.Sensor_Transsmisions_TX_Power_Label.AutoSize = true;
            this.Sensor_Transsmisions_TX_Power_Label.Location = new System.Drawing.Point(10, 58);
            this.Sensor_Transsmisions_TX_Power_Label.Text = "Transmissions TX Power:";
            this.Sensor_Transsmisions_TX_Power_Label.Name = "Sensor_Transsmisions_TX_Power_Label";
            // 
            // Sensor_Transsmisions_TX_Power_ComboBox
            // 
            this.Sensor_Transsmisions_TX_Power_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Transsmisions_TX_Power_ComboBox.FormattingEnabled = true;
            this.Sensor_Transsmisions_TX_Power_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.Sensor_Transsmisions_TX_Power_ComboBox.Location = new System.Drawing.Point(235, 55);
            this.Sensor_Transsmisions_TX_Power_ComboBox.Size = new System.Drawing.Size(150, 21);
            this.Sensor_Transsmisions_TX_Power_ComboBox.Name = "Sensor_Transsmisions_TX_Power_ComboBox";
            // 
            // Sensor_Preformance_Label
            // 
            this.Sensor_Preformance_Label.AutoSize = true;
            this.Sensor_Preformance_Label.Location = new System.Drawing.Point(10, 88);
            this.Sensor_Preformance_Label.Text = "Preformance:";
            this.Sensor_Preformance_Label.Name = "Sensor_Preformance_Label";
            // 
            // Sensor_Preformance_ComboBox
            // 
            this.Sensor_Preformance_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Preformance_ComboBox.FormattingEnabled = true;
            this.Sensor_Preformance_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.Sensor_Preformance_ComboBox.Location = new System.Drawing.Point(235, 85);
            this.Sensor_Preformance_ComboBox.Size = new System.Drawing.Size(150, 21);
            this.Sensor_Preformance_ComboBox.Name = "Sensor_Preformance_ComboBox";
            // 
            // Sensor_Periodic_Report_Time_Interval_Label
            // 
            this.Sensor_Periodic_Report_Time_Interval_Label.AutoSize = true;
            this.Sensor_Periodic_Report_Time_Interval_Label.Location = new System.Drawing.Point(10, 118);
            this.Sensor_Periodic_Report_Time_Interval_Label.Text = "Periodic Report Time Interval (sec):";
            this.Sensor_Periodic_Report_Time_Interval_Label.Name = "Sensor_Periodic_Report_Time_Interval_Label";
            // 
            // Sensor_Periodic_Report_Time_Interval_Numeric
            // 
            this.Sensor_Periodic_Report_Time_Interval_Numeric.Location = new System.Drawing.Point(235, 115);
            this.Sensor_Periodic_Report_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Sensor_Periodic_Report_Time_Interval_Numeric.Size = new System.Drawing.Size(150, 20);
            this.Sensor_Periodic_Report_Time_Interval_Numeric.Name = "Sensor_Periodic_Report_Time_Interval_Numeric";
            // 
            // Sensor_KeepAlive_Report_Time_Interval_Label
            // 
            this.Sensor_KeepAlive_Report_Time_Interval_Label.AutoSize = true;
            this.Sensor_KeepAlive_Report_Time_Interval_Label.Location = new System.Drawing.Point(10, 148);
            this.Sensor_KeepAlive_Report_Time_Interval_Label.Text = "Keep Alive Report Time Interval (sec):";
            this.Sensor_KeepAlive_Report_Time_Interval_Label.Name = "Sensor_KeepAlive_Report_Time_Interval_Label";
            // 
            // Sensor_KeepAlive_Report_Time_Interval_Numeric
            // 
            this.Sensor_KeepAlive_Report_Time_Interval_Numeric.Location = new System.Drawing.Point(235, 145);
            this.Sensor_KeepAlive_Report_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Sensor_KeepAlive_Report_Time_Interval_Numeric.Size = new System.Drawing.Size(150, 20);
            this.Sensor_KeepAlive_Report_Time_Interval_Numeric.Name = "Sensor_KeepAlive_Report_Time_Interval_Numeric";
            // 
            // Sensor_Rotate_Left_Label
            // 
            this.Sensor_Rotate_Left_Label.AutoSize = true;
            this.Sensor_Rotate_Left_Label.Location = new System.Drawing.Point(10, 178);
            this.Sensor_Rotate_Left_Label.Text = "Rotate Left Steps:";
            this.Sensor_Rotate_Left_Label.Name = "Sensor_Rotate_Left_Label";
            // 
            // Sensor_Rotate_Left_Step_1_ComboBox
            // 
            this.Sensor_Rotate_Left_Step_1_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Left_Step_1_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Left_Step_1_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Left_Step_1_ComboBox.Location = new System.Drawing.Point(130, 175);
            this.Sensor_Rotate_Left_Step_1_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Left_Step_1_ComboBox.Name = "Sensor_Rotate_Left_Step_1_ComboBox";
            // 
            // Sensor_Rotate_Left_Step_2_ComboBox
            // 
            this.Sensor_Rotate_Left_Step_2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Left_Step_2_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Left_Step_2_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Left_Step_2_ComboBox.Location = new System.Drawing.Point(225, 175);
            this.Sensor_Rotate_Left_Step_2_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Left_Step_2_ComboBox.Name = "Sensor_Rotate_Left_Step_2_ComboBox";
            // 
            // Sensor_Rotate_Left_Step_3_ComboBox
            // 
            this.Sensor_Rotate_Left_Step_3_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Left_Step_3_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Left_Step_3_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Left_Step_3_ComboBox.Location = new System.Drawing.Point(320, 175);
            this.Sensor_Rotate_Left_Step_3_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Left_Step_3_ComboBox.Name = "Sensor_Rotate_Left_Step_3_ComboBox";
            // 
            // Sensor_Rotate_Left_Step_4_ComboBox
            // 
            this.Sensor_Rotate_Left_Step_4_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Left_Step_4_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Left_Step_4_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Left_Step_4_ComboBox.Location = new System.Drawing.Point(415, 175);
            this.Sensor_Rotate_Left_Step_4_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Left_Step_4_ComboBox.Name = "Sensor_Rotate_Left_Step_4_ComboBox";
            // 
            // Sensor_Rotate_Right_Label
            // 
            this.Sensor_Rotate_Right_Label.AutoSize = true;
            this.Sensor_Rotate_Right_Label.Location = new System.Drawing.Point(10, 208);
            this.Sensor_Rotate_Right_Label.Text = "Rotate Right Steps:";
            this.Sensor_Rotate_Right_Label.Name = "Sensor_Rotate_Right_Label";
            // 
            // Sensor_Rotate_Right_Step_1_ComboBox
            // 
            this.Sensor_Rotate_Right_Step_1_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Right_Step_1_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Right_Step_1_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Right_Step_1_ComboBox.Location = new System.Drawing.Point(130, 205);
            this.Sensor_Rotate_Right_Step_1_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Right_Step_1_ComboBox.Name = "Sensor_Rotate_Right_Step_1_ComboBox";
            // 
            // Sensor_Rotate_Right_Step_2_ComboBox
            // 
            this.Sensor_Rotate_Right_Step_2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Right_Step_2_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Right_Step_2_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Right_Step_2_ComboBox.Location = new System.Drawing.Point(225, 205);
            this.Sensor_Rotate_Right_Step_2_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Right_Step_2_ComboBox.Name = "Sensor_Rotate_Right_Step_2_ComboBox";
            // 
            // Sensor_Rotate_Right_Step_3_ComboBox
            // 
            this.Sensor_Rotate_Right_Step_3_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Right_Step_3_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Right_Step_3_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Right_Step_3_ComboBox.Location = new System.Drawing.Point(320, 205);
            this.Sensor_Rotate_Right_Step_3_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Right_Step_3_ComboBox.Name = "Sensor_Rotate_Right_Step_3_ComboBox";
            // 
            // Sensor_Rotate_Right_Step_4_ComboBox
            // 
            this.Sensor_Rotate_Right_Step_4_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sensor_Rotate_Right_Step_4_ComboBox.FormattingEnabled = true;
            this.Sensor_Rotate_Right_Step_4_ComboBox.Items.AddRange(Rotate_Steps);
            this.Sensor_Rotate_Right_Step_4_ComboBox.Location = new System.Drawing.Point(415, 205);
            this.Sensor_Rotate_Right_Step_4_ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Sensor_Rotate_Right_Step_4_ComboBox.Name = "Sensor_Rotate_Right_Step_4_ComboBox";
            // 
            // Sensor_Settings_GroupBox
            // 
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Advertising_Time_Interval_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Advertising_Time_Interval_Numeric);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Transsmisions_TX_Power_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Transsmisions_TX_Power_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Preformance_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Preformance_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Periodic_Report_Time_Interval_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Periodic_Report_Time_Interval_Numeric);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_KeepAlive_Report_Time_Interval_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_KeepAlive_Report_Time_Interval_Numeric);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Left_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Left_Step_1_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Left_Step_2_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Left_Step_3_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Left_Step_4_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Right_Label);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Right_Step_1_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Right_Step_2_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Right_Step_3_ComboBox);
            this.Sensor_Settings_GroupBox.Controls.Add(this.Sensor_Rotate_Right_Step_4_ComboBox);
            this.Sensor_Settings_GroupBox.Location = new System.Drawing.Point(392, 6);
            this.Sensor_Settings_GroupBox.Size = new System.Drawing.Size(520, 250);
            this.Sensor_Settings_GroupBox.TabStop = false;
            this.Sensor_Settings_GroupBox.Text = "Sensor Settings";
            this.Sensor_Settings_GroupBox.Name = "Sensor_Settings_GroupBox";
            // 
            // Debug_Mode_Total_Time_Label
            // 
            this.Debug_Mode_Total_Time_Label.AutoSize = true;
            this.Debug_Mode_Total_Time_Label.Location = new System.Drawing.Point(10, 28);
            this.Debug_Mode_Total_Time_Label.Text = "Total Time (sec):";
            this.Debug_Mode_Total_Time_Label.Name = "Debug_Mode_Total_Time_Label";
            // 
            // Debug_Mode_Total_Time_Numeric
            // 
            this.Debug_Mode_Total_Time_Numeric.Location = new System.Drawing.Point(110, 25);
            this.Debug_Mode_Total_Time_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Debug_Mode_Total_Time_Numeric.Size = new System.Drawing.Size(80, 20);
            this.Debug_Mode_Total_Time_Numeric.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.Debug_Mode_Total_Time_Numeric.Name = "Debug_Mode_Total_Time_Numeric";
            // 
            // Debug_Mode_Option_Label
            // 
            this.Debug_Mode_Option_Label.AutoSize = true;
            this.Debug_Mode_Option_Label.Location = new System.Drawing.Point(205, 28);
            this.Debug_Mode_Option_Label.Text = "Option:";
            this.Debug_Mode_Option_Label.Name = "Debug_Mode_Option_Label";
            // 
            // Debug_Mode_Option_ComboBox
            // 
            this.Debug_Mode_Option_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Debug_Mode_Option_ComboBox.FormattingEnabled = true;
            this.Debug_Mode_Option_ComboBox.Items.AddRange(new object[] {
            "Accelerometer Data",
            "Mixer Debug Reports"});
            this.Debug_Mode_Option_ComboBox.Location = new System.Drawing.Point(255, 25);
            this.Debug_Mode_Option_ComboBox.Size = new System.Drawing.Size(170, 21);
            this.Debug_Mode_Option_ComboBox.Name = "Debug_Mode_Option_ComboBox";
            // 
            // Send_Fixed_ACC_Data_CheckBox
            // 
            this.Send_Fixed_ACC_Data_CheckBox.AutoSize = true;
            this.Send_Fixed_ACC_Data_CheckBox.Location = new System.Drawing.Point(440, 28);
            this.Send_Fixed_ACC_Data_CheckBox.Text = "Send Fixed ACC Data";
            this.Send_Fixed_ACC_Data_CheckBox.UseVisualStyleBackColor = true;
            this.Send_Fixed_ACC_Data_CheckBox.Name = "Send_Fixed_ACC_Data_CheckBox";
            // 
            // Activate_Debug_Mode_Button
            // 
            this.Activate_Debug_Mode_Button.Location = new System.Drawing.Point(590, 23);
            this.Activate_Debug_Mode_Button.Size = new System.Drawing.Size(150, 25);
            this.Activate_Debug_Mode_Button.Text = "Activate Debug Mode";
            this.Activate_Debug_Mode_Button.UseVisualStyleBackColor = true;
            this.Activate_Debug_Mode_Button.Click += new System.EventHandler(this.Activate_Debug_Mode_Button_Click);
            this.Activate_Debug_Mode_Button.Name = "Activate_Debug_Mode_Button";
            // 
            // Deactivate_Debug_Mode_Button
            // 
            this.Deactivate_Debug_Mode_Button.Location = new System.Drawing.Point(746, 23);
            this.Deactivate_Debug_Mode_Button.Size = new System.Drawing.Size(150, 25);
            this.Deactivate_Debug_Mode_Button.Text = "Deactivate Debug Mode";
            this.Deactivate_Debug_Mode_Button.UseVisualStyleBackColor = true;
            this.Deactivate_Debug_Mode_Button.Click += new System.EventHandler(this.Deactivate_Debug_Mode_Button_Click);
            this.Deactivate_Debug_Mode_Button.Name = "Deactivate_Debug_Mode_Button";
            // 
            // Debug_Mode_GroupBox
            // 
            this.Debug_Mode_GroupBox.Controls.Add(this.Debug_Mode_Total_Time_Label);
            this.Debug_Mode_GroupBox.Controls.Add(this.Debug_Mode_Total_Time_Numeric);
            this.Debug_Mode_GroupBox.Controls.Add(this.Debug_Mode_Option_Label);
            this.Debug_Mode_GroupBox.Controls.Add(this.Debug_Mode_Option_ComboBox);
            this.Debug_Mode_GroupBox.Controls.Add(this.Send_Fixed_ACC_Data_CheckBox);
            this.Debug_Mode_GroupBox.Controls.Add(this.Activate_Debug_Mode_Button);
            this.Debug_Mode_GroupBox.Controls.Add(this.Deactivate_Debug_Mode_Button);
            this.Debug_Mode_GroupBox.Location = new System.Drawing.Point(6, 262);
            this.Debug_Mode_GroupBox.Size = new System.Drawing.Size(906, 62);
            this.Debug_Mode_GroupBox.TabStop = false;
            this.Debug_Mode_GroupBox.Text = "Debug Mode";
            this.Debug_Mode_GroupBox.Name = "Debug_Mode_GroupBox";
            // 
            // Events_Tab
            // 
            this.Events_Tab.Controls.Add(this.Event_Grid);
            this.Events_Tab.Location = new System.Drawing.Point(4, 22);
            this.Events_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Events_Tab.Size = new System.Drawing.Size(992, 554);
            this.Events_Tab.Text = "Events";
            this.Events_Tab.UseVisualStyleBackColor = true;
            this.Events_Tab.Name = "Events_Tab";
            // 
            // Debug_Reports_Tab
            // 
            this.Debug_Reports_Tab.Controls.Add(this.Debug_Report_Grid);
            this.Debug_Reports_Tab.Location = new System.Drawing.Point(4, 22);
            this.Debug_Reports_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Debug_Reports_Tab.Size = new System.Drawing.Size(992, 554);
            this.Debug_Reports_Tab.Text = "Debug Reports";
            this.Debug_Reports_Tab.UseVisualStyleBackColor = true;
            this.Debug_Reports_Tab.Name = "Debug_Reports_Tab";
            // 
            // Accelerometer_Tab
            // 
            this.Accelerometer_Tab.Controls.Add(this.Accelerometer_X);
            this.Accelerometer_Tab.Controls.Add(this.Accelerometer_Y);
            this.Accelerometer_Tab.Controls.Add(this.Accelerometer_Z);
            this.Accelerometer_Tab.Controls.Add(this.Accelerometer_Data_Panel);
            this.Accelerometer_Tab.Location = new System.Drawing.Point(4, 22);
            this.Accelerometer_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Accelerometer_Tab.Size = new System.Drawing.Size(992, 554);
            this.Accelerometer_Tab.Text = "Accelerometer";
            this.Accelerometer_Tab.UseVisualStyleBackColor = true;
            this.Accelerometer_Tab.Name = "Accelerometer_Tab";
            // 
            // Settings_Tab
            // 
            this.Settings_Tab.Controls.Add(this.Hub_Settings_GroupBox);
            this.Settings_Tab.Controls.Add(this.Sensor_Settings_GroupBox);
            this.Settings_Tab.Controls.Add(this.Debug_Mode_GroupBox);
            this.Settings_Tab.Location = new System.Drawing.Point(4, 22);
            this.Settings_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Settings_Tab.Size = new System.Drawing.Size(992, 554);
            this.Settings_Tab.Text = "Settings";
            this.Settings_Tab.UseVisualStyleBackColor = true;
            this.Settings_Tab.Name = "Settings_Tab";
            // 
            // Main_Tab_Control
            // 
            this.Main_Tab_Control.Name = "Main_Tab_Control";
            this.Main_Tab_Control.Controls.Add(this.Events_Tab);
            this.Main_Tab_Control.Controls.Add(this.Debug_Reports_Tab);
            this.Main_Tab_Control.Controls.Add(this.Accelerometer_Tab);
            this.Main_Tab_Control.Controls.Add(this.Settings_Tab);
            this.Main_Tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Tab_Control.Location = new System.Drawing.Point(0, 58);
            this.Main_Tab_Control.SelectedIndex = 0;
            this.Main_Tab_Control.Size = new System.Drawing.Size(1000, 580);
            this.Main_Tab_Control.SelectedIndexChanged += new System.EventHandler(this.On_Tab_Changed);
            // 
            // Connection_Panel
            // 
            this.Connection_Panel.Controls.Add(this.Comm_Port_Label);
            this.Connection_Panel.Controls.Add(this.Comm_Ports_ComboBox);
            this.Connection_Panel.Controls.Add(this.Link_Type_Label);
            this.Connection_Panel.Controls.Add(this.StarLink_Type_ComboBox);
            this.Connection_Panel.Controls.Add(this.Led_TX);
            this.Connection_Panel.Controls.Add(this.Led_TX_Label);
            this.Connection_Panel.Controls.Add(this.Led_RX);
            this.Connection_Panel.Controls.Add(this.Led_RX_Label);
            this.Connection_Panel.Controls.Add(this.Scroll_CheckBox);
            this.Connection_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Connection_Panel.Location = new System.Drawing.Point(0, 24);
            this.Connection_Panel.Size = new System.Drawing.Size(1000, 34);
            this.Connection_Panel.Name = "Connection_Panel";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.Main_Tab_Control);
            this.Controls.Add(this.Connection_Panel);
            this.Controls.Add(this.Main_Status_Strip);
            this.Controls.Add(this.Main_Menu_Strip);
            this.MainMenuStrip = this.Main_Menu_Strip;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMix Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.On_Form_Closing);
            this.Load += new System.EventHandler(this.On_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Event_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Report_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBox_Player_Speed_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Advertising_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Device_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Settings_Version_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_0_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_1_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_2_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_3_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_4_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_MAC_Byte_5_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_Advertising_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_Periodic_Report_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_KeepAlive_Report_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Mode_Total_Time_Numeric)).EndInit();
            this.Debug_Mode_GroupBox.ResumeLayout(false);
            this.Debug_Mode_GroupBox.PerformLayout();
            this.Sensor_Settings_GroupBox.ResumeLayout(false);
            this.Sensor_Settings_GroupBox.PerformLayout();
            this.Hub_Settings_GroupBox.ResumeLayout(false);
            this.Hub_Settings_GroupBox.PerformLayout();
            this.Accelerometer_Data_Panel.ResumeLayout(false);
            this.Accelerometer_Data_Panel.PerformLayout();
            this.Settings_Tab.ResumeLayout(false);
            this.Accelerometer_Tab.ResumeLayout(false);
            this.Debug_Reports_Tab.ResumeLayout(false);
            this.Events_Tab.ResumeLayout(false);
            this.Main_Tab_Control.ResumeLayout(false);
            this.Connection_Panel.ResumeLayout(false);
            this.Connection_Panel.PerformLayout();
            this.Main_Status_Strip.ResumeLayout(false);
            this.Main_Status_Strip.PerformLayout();
            this.Main_Menu_Strip.ResumeLayout(false);
            this.Main_Menu_Strip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
