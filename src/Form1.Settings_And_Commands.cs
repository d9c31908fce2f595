/*
 * Moves device settings between the form's controls and a Global_Settings_Object, and turns
 * Commands_Builder messages into text lines for a server. Get_Server_Commands_List lists seven
 * labelled commands. It reads the settings and debug options straight from the controls, and
 * Create_Command wraps each one in one of two formats. Get_Global_Settings_From_GUI and
 * Set_Global_Settings_On_GUI convert in each direction. Each rotate pattern is packed into a uint,
 * and unpacked from one, with one byte per step combo box. Values a NumericUpDown or ComboBox
 * rejects, and conversions that overflow, surface as caught exceptions.
 */
namespace IMix_Monitor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns null if any step throws, for example when Debug_Mode_Option_ComboBox has no
        /// selection and Convert.ToByte gets -1. A builder returning null does not stop the list,
        /// since Create_Command concatenates it as empty text.
        /// </summary>
        private List<string> Get_Server_Commands_List(byte Device_ID, bool Is_Zaltazo)
        {
            List<string> Res = new List<string>();

            try
            {
                // Each section is a row of asterisks with the title, a padding line of spaces, the
                // command line and another padding line.
                Res.Add("********************** READ DEVICE VERSION *********************************************");
                Res.Add("                                                                                        ");
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Read_Version_Message(Device_ID)));
                Res.Add("                                                                                        ");

                Res.Add("********************** READ DEVICE SETTINGS ********************************************");
                Res.Add("                                                                                        ");
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Read_Device_Settings_Message(Device_ID)));
                Res.Add("                                                                                        ");

                Res.Add("********************** SAVE DEVICE SETTINGS ********************************************");
                Res.Add("                                                                                        ");
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Save_Settings_Message(Device_ID, Get_Global_Settings_From_GUI())));
                Res.Add("                                                                                        ");

                Res.Add("********************** SET ALL SETTINGS TO DEFAULT VALUES ******************************");
                Res.Add("                                                                                        ");
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Set_Settings_To_Default_Values_Message(Device_ID)));
                Res.Add("                                                                                        ");

                Res.Add("********************** ACTIVATE DEBUG MODE *********************************************");
                Res.Add("                                                                                        ");
                // Convert.ToUInt16 on the decimal Value rounds it and throws if it falls outside 0
                // to 65535.
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Activate_Debug_Mode_Message(Device_ID, Convert.ToUInt16(Debug_Mode_Total_Time_Numeric.Value), Convert.ToByte(Debug_Mode_Option_ComboBox.SelectedIndex), Send_Fixed_ACC_Data_CheckBox.Checked)));
                Res.Add("                                                                                        ");

                Res.Add("********************** DEACTIVATE DEBUG MODE *******************************************");
                Res.Add("                                                                                        ");
                // Deactivation reuses the activate message with zero seconds, option 0 and false,
                // giving "ID,type,0,0,0".
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Activate_Debug_Mode_Message(Device_ID, 0, 0, false)));
                Res.Add("                                                                                        ");

                Res.Add("********************** PREFROM RESET TO DEVICE *****************************************");
                Res.Add("                                                                                        ");
                Res.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Prefrom_Reset_To_Device_Message(Device_ID)));
                Res.Add("                                                                                        ");

                return Res;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// For Device_ID 5 and message "5,X", the Zaltazo form is 153,5,"5,X" with the message in
        /// double quotes. The other form is 30,1,5,0,5,X. Either way the device ID appears twice.
        /// </summary>
        private string Create_Command(bool Zaltazo_Protocol, byte Device_ID, string Command)
        {
            if (Zaltazo_Protocol)
            {
                return "153," + Device_ID.ToString() + ",\"" + Command + "\"";
            }
            else
            {
                return "30,1," + Device_ID.ToString() + ",0," + Command;
            }
        }

        /// <summary>
        /// Fills every control from a freshly built Global_Settings_Object and selects the first
        /// debug option. One try covers all steps, so the first failure leaves later controls
        /// unchanged, unlike Set_Global_Settings_On_GUI.
        /// </summary>
        private void Set_GUI_With_Default_Values_After_PowerUp()
        {
            try
            {
                Global_Settings_Object G = new Global_Settings_Object();

                Debug_Mode_Option_ComboBox.SelectedIndex = 0;
                Hub_Advertising_Time_Interval_Numeric.Value = G.Hub_Adv_Time_Interval;
                Hub_Transsmisions_TX_Power_ComboBox.SelectedIndex = G.Hub_Adv_TX_Power;
                Hub_Device_ID_Numeric.Value = G.Hub_Device_ID;
                Hub_Settings_Version_Numeric.Value = G.Hub_Settings_Version;
                Hub_MAC_Byte_0_Numeric.Value = G.Hub_MAC[0];
                Hub_MAC_Byte_1_Numeric.Value = G.Hub_MAC[1];
                Hub_MAC_Byte_2_Numeric.Value = G.Hub_MAC[2];
                Hub_MAC_Byte_3_Numeric.Value = G.Hub_MAC[3];
                Hub_MAC_Byte_4_Numeric.Value = G.Hub_MAC[4];
                Hub_MAC_Byte_5_Numeric.Value = G.Hub_MAC[5];
                Sensor_Advertising_Time_Interval_Numeric.Value = G.Sensor_Adv_Time_Interval;
                Sensor_Transsmisions_TX_Power_ComboBox.SelectedIndex = G.Sensor_Adv_TX_Power;
                Sensor_Preformance_ComboBox.SelectedIndex = G.Sensor_Preformance;
                Sensor_Periodic_Report_Time_Interval_Numeric.Value = G.Sensor_Periodic_Report_Time_Interval;
                Sensor_KeepAlive_Report_Time_Interval_Numeric.Value = G.Sensor_Keep_Alive_Report_Time_Interval;

                // The false result of a failed pattern is ignored here.
                Set_Rotate_Pattern_Settings_On_GUI(true, G.Sensor_Rotate_Left_Pattern);
                Set_Rotate_Pattern_Settings_On_GUI(false, G.Sensor_Rotate_Right_Pattern);
            }
            catch { }
        }

        /// <summary>
        /// Starts from a new object, so fields not reached when an exception stops the copy keep
        /// the constructor's values. The object is still returned.
        /// </summary>
        private Global_Settings_Object Get_Global_Settings_From_GUI()
        {
            Global_Settings_Object Res = new Global_Settings_Object();

            try
            {
                // A ComboBox with no selection gives -1, and Convert.ToByte throws on it as on any
                // value above 255.
                Res.Hub_Adv_Time_Interval = Convert.ToUInt16(Hub_Advertising_Time_Interval_Numeric.Value);
                Res.Hub_Adv_TX_Power = Convert.ToByte(Hub_Transsmisions_TX_Power_ComboBox.SelectedIndex);
                Res.Hub_Device_ID = Convert.ToByte(Hub_Device_ID_Numeric.Value);
                Res.Hub_Settings_Version = Convert.ToByte(Hub_Settings_Version_Numeric.Value);
                // Writes into the Hub_MAC array the new object already holds.
                Res.Hub_MAC[0] = Convert.ToByte(Hub_MAC_Byte_0_Numeric.Value);
                Res.Hub_MAC[1] = Convert.ToByte(Hub_MAC_Byte_1_Numeric.Value);
                Res.Hub_MAC[2] = Convert.ToByte(Hub_MAC_Byte_2_Numeric.Value);
                Res.Hub_MAC[3] = Convert.ToByte(Hub_MAC_Byte_3_Numeric.Value);
                Res.Hub_MAC[4] = Convert.ToByte(Hub_MAC_Byte_4_Numeric.Value);
                Res.Hub_MAC[5] = Convert.ToByte(Hub_MAC_Byte_5_Numeric.Value);
                Res.Sensor_Adv_Time_Interval = Convert.ToUInt16(Sensor_Advertising_Time_Interval_Numeric.Value);
                Res.Sensor_Adv_TX_Power = Convert.ToByte(Sensor_Transsmisions_TX_Power_ComboBox.SelectedIndex);
                Res.Sensor_Preformance = Convert.ToByte(Sensor_Preformance_ComboBox.SelectedIndex);
                Res.Sensor_Periodic_Report_Time_Interval = Convert.ToUInt16(Sensor_Periodic_Report_Time_Interval_Numeric.Value);
                Res.Sensor_Keep_Alive_Report_Time_Interval = Convert.ToUInt16(Sensor_KeepAlive_Report_Time_Interval_Numeric.Value);
                // A missing step selection throws inside Get_Rotate_Pattern_Settings_From_GUI and
                // is caught here.
                Res.Sensor_Rotate_Left_Pattern = Get_Rotate_Pattern_Settings_From_GUI(true);
                Res.Sensor_Rotate_Right_Pattern = Get_Rotate_Pattern_Settings_From_GUI(false);
            }
            catch { }

            return Res;
        }

        /// <summary>
        /// Returns false for a null Value or when any control rejects its value. Each control has
        /// its own try, so one bad field does not stop the rest.
        /// </summary>
        private bool Set_Global_Settings_On_GUI(Global_Settings_Object Value)
        {
            if (Value == null)
            {
                return false;
            }

            int Errors = 0;

            // NumericUpDown.Value throws outside Minimum to Maximum, and SelectedIndex throws for
            // an index past the items; each failure adds one error.
            try { Hub_Advertising_Time_Interval_Numeric.Value = Value.Hub_Adv_Time_Interval; } catch { Errors++; }
            try { Hub_Transsmisions_TX_Power_ComboBox.SelectedIndex = Value.Hub_Adv_TX_Power; } catch { Errors++; }
            try { Hub_Device_ID_Numeric.Value = Value.Hub_Device_ID; } catch { Errors++; }
            try { Hub_Settings_Version_Numeric.Value = Value.Hub_Settings_Version; } catch { Errors++; }
            try { Hub_MAC_Byte_0_Numeric.Value = Value.Hub_MAC[0]; } catch { Errors++; }
            try { Hub_MAC_Byte_1_Numeric.Value = Value.Hub_MAC[1]; } catch { Errors++; }
            try { Hub_MAC_Byte_2_Numeric.Value = Value.Hub_MAC[2]; } catch { Errors++; }
            try { Hub_MAC_Byte_3_Numeric.Value = Value.Hub_MAC[3]; } catch { Errors++; }
            try { Hub_MAC_Byte_4_Numeric.Value = Value.Hub_MAC[4]; } catch { Errors++; }
            try { Hub_MAC_Byte_5_Numeric.Value = Value.Hub_MAC[5]; } catch { Errors++; }
            try { Sensor_Advertising_Time_Interval_Numeric.Value = Value.Sensor_Adv_Time_Interval; } catch { Errors++; }
            try { Sensor_Transsmisions_TX_Power_ComboBox.SelectedIndex = Value.Sensor_Adv_TX_Power; } catch { Errors++; }
            try { Sensor_Preformance_ComboBox.SelectedIndex = Value.Sensor_Preformance; } catch { Errors++; }
            try { Sensor_Periodic_Report_Time_Interval_Numeric.Value = Value.Sensor_Periodic_Report_Time_Interval; } catch { Errors++; }
            try { Sensor_KeepAlive_Report_Time_Interval_Numeric.Value = Value.Sensor_Keep_Alive_Report_Time_Interval; } catch { Errors++; }

            // A pattern adds only one error however many of its four combo boxes failed.
            if (Set_Rotate_Pattern_Settings_On_GUI(true, Value.Sensor_Rotate_Left_Pattern) == false)
            {
                Errors++;
            }

            if (Set_Rotate_Pattern_Settings_On_GUI(false, Value.Sensor_Rotate_Right_Pattern) == false)
            {
                Errors++;
            }

            if (Errors > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts step 1 in the top byte, so indexes 1, 2, 3 and 4 give 0x01020304, that is 16909060.
        /// A box with no selection gives -1, and the resulting Convert.ToByte exception is not
        /// caught here.
        /// </summary>
        private uint Get_Rotate_Pattern_Settings_From_GUI(bool Is_Left_Rotate)
        {
            uint Res = 0;
            byte Step_1 = 0;
            byte Step_2 = 0;
            byte Step_3 = 0;
            byte Step_4 = 0;

            if (Is_Left_Rotate)
            {
                //Get Data from Comboboxes
                Step_1 = Convert.ToByte(Sensor_Rotate_Left_Step_1_ComboBox.SelectedIndex);
                Step_2 = Convert.ToByte(Sensor_Rotate_Left_Step_2_ComboBox.SelectedIndex);
                Step_3 = Convert.ToByte(Sensor_Rotate_Left_Step_3_ComboBox.SelectedIndex);
                Step_4 = Convert.ToByte(Sensor_Rotate_Left_Step_4_ComboBox.SelectedIndex);
            }
            else
            {
                //Get Data from Comboboxes
                Step_1 = Convert.ToByte(Sensor_Rotate_Right_Step_1_ComboBox.SelectedIndex);
                Step_2 = Convert.ToByte(Sensor_Rotate_Right_Step_2_ComboBox.SelectedIndex);
                Step_3 = Convert.ToByte(Sensor_Rotate_Right_Step_3_ComboBox.SelectedIndex);
                Step_4 = Convert.ToByte(Sensor_Rotate_Right_Step_4_ComboBox.SelectedIndex);
            }

            //Build uint Value
            Res |= ((uint)Step_1) << 24;
            Res |= ((uint)Step_2) << 16;
            Res |= ((uint)Step_3) << 8;
            Res |= (Step_4);

            return Res;
        }

        /// <summary>
        /// Reverses the packing: 0x01020304 selects indexes 1, 2, 3 and 4. Each box is set in its
        /// own try, and any failure makes the result false.
        /// </summary>
        private bool Set_Rotate_Pattern_Settings_On_GUI(bool Is_Left_Rotate, uint Value)
        {
            int Errors = 0;
            byte Step_1 = (byte)(Value >> 24 & 0xFF);
            byte Step_2 = (byte)(Value >> 16 & 0xFF);
            byte Step_3 = (byte)(Value >> 8 & 0xFF);
            byte Step_4 = (byte)(Value & 0xFF);

            if (Is_Left_Rotate)
            {
                try { Sensor_Rotate_Left_Step_1_ComboBox.SelectedIndex = Step_1; } catch { Errors++; }
                try { Sensor_Rotate_Left_Step_2_ComboBox.SelectedIndex = Step_2; } catch { Errors++; }
                try { Sensor_Rotate_Left_Step_3_ComboBox.SelectedIndex = Step_3; } catch { Errors++; }
                try { Sensor_Rotate_Left_Step_4_ComboBox.SelectedIndex = Step_4; } catch { Errors++; }
            }
            else
            {
                try { Sensor_Rotate_Right_Step_1_ComboBox.SelectedIndex = Step_1; } catch { Errors++; }
                try { Sensor_Rotate_Right_Step_2_ComboBox.SelectedIndex = Step_2; } catch { Errors++; }
                try { Sensor_Rotate_Right_Step_3_ComboBox.SelectedIndex = Step_3; } catch { Errors++; }
                try { Sensor_Rotate_Right_Step_4_ComboBox.SelectedIndex = Step_4; } catch { Errors++; }
            }

            if (Errors != 0)
            {
                return false;
            }

            return true;
        }
    }
}
