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
    }
}
