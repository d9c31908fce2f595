/*
 * Turns incoming serial message buffers into grid rows and chart samples, and keeps the form's
 * controls in step with the connection state. Process_Mixer_Events splits a buffer into text
 * fields and builds an event from the leading fields. It then sends the event to one of three
 * places: the event grid, the debug report grid (which also refreshes the interrupt boxes), or the
 * accelerometer charts plus Debug_Messages_List. Commands_List and the three Send_Command counters
 * are shared state: Prefrom_Operations_While_Finish_To_Send_Command moves to the next command, and
 * Reset_Communication_Variabels zeroes the counters and empties the list. Set_App_GUI picks one of
 * three control layouts, and the reset helpers clear charts, grids and result labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ERM_Acceleration_Ctrl;

namespace IMix_Monitor
{
    public partial class Form1 : Form
    {
        // Play Data Members
        private bool Is_Play_Data = false; // Identify if play data is active
        /// <summary>
        /// Set back to 0 every time Enable_Disable_Accelerometer_GUI runs, so play always restarts
        /// from the first sample.
        /// </summary>
        private int Play_Data_Pos; // The current debug data position to play
        /// <summary>
        /// Read by Get_Current_Command_To_Process at Send_Command_Current_Position; emptied by
        /// Reset_Communication_Variabels, which also zeroes that position.
        /// </summary>
        private List<Command_Object> Commands_List; // The commands list to send to device
        /// <summary>
        /// Each accelerometer sample parsed in Process_Mixer_Events is appended after it is drawn;
        /// cleared by Reset_Data_From_GUI and by Enable_Disable_Accelerometer_GUI(false).
        /// </summary>
        private List<Accelerometer_Debug_Object> Debug_Messages_List;
        /// <summary>
        /// Its Reset is called from Init_Debug_Data, together with blanking the result labels.
        /// </summary>
        private Debug_Data_Statistics_Object Debug_Statistics;

        /// <summary>
        /// Set to false in Prefrom_Stop_Server_Operations when the connection is torn down.
        /// </summary>
        private bool Is_Communication_Active = false;
        private string SaveFileName; // The last debug data file name that was saved

        // Direction Analysis Of Each Axle
        private Axle_Data_Object X_Axle_Data;
        private Axle_Data_Object Y_Axle_Data;
        private Axle_Data_Object Z_Axle_Data;

        /// <summary>
        /// Zeroed each time the run moves to the next command and in Reset_Communication_Variabels.
        /// </summary>
        private int Send_Command_Timeout_Timer = 0; // Timeout counter while waiting for response. 0 = default.
        private int Send_Command_Total_Retries = 0; // Hold the total send command rerty number that was executed so far. 0 = default.
        /// <summary>
        /// Advanced only in Prefrom_Operations_While_Finish_To_Send_Command; once it reaches
        /// Commands_List.Count, Get_Current_Command_To_Process returns null.
        /// </summary>
        private int Send_Command_Current_Position = 0; // The Current positon to process in the Commands List.

        /// <summary>
        /// Try To Seprate Incoming Data Buffer To Arguments Array and Process it
        /// </summary>
        /// <param name="Incoming_Data_Buffer">Incoming Data Buffer as List<byte></param>
        private bool Process_Mixer_Events(List<byte> Incoming_Data_Buffer)
        {
            // Any parse or conversion failure, such as a field that is not a number or an index
            // past the end of the field list, lands in the empty catch and the method returns
            // false.
            try
            {
                // The second argument follows the link type chosen in StarLink_Type_ComboBox,
                // through Is_Zaltazo_Comm.
                List<string> Messages_Array = Global_Functions.Get_Fixed_Data_List(Incoming_Data_Buffer, Is_Zaltazo_Comm());

                if (Messages_Array != null && Messages_Array.Count >= 2)
                {
                    // Field 0 is the controller message id; only the new-data-from-sensor id is
                    // handled, and any other id falls through to return false.
                    byte Controller_MSG_ID = Convert.ToByte(Messages_Array[0]);

                    if (Controller_MSG_ID == (byte)Communication_Messages_Types_Enum.NEW_DATA_RECIEVED_FROM_SENSOR_EVENT_MESSAGE)
                    {
                        // Built as INVALID_MESSAGE and then given the real event type from field
                        // 1; field 2 holds the device MAC.
                        Sensor_Event_Message NewEvent = new Sensor_Event_Message(Communication_Messages_Types_Enum.INVALID_MESSAGE);
                        NewEvent.Event_Type = (Communication_Messages_Types_Enum)Convert.ToByte(Messages_Array[1]);
                        NewEvent.Device_MAC = Messages_Array[2];

                        if (NewEvent.Event_Type == Communication_Messages_Types_Enum.MIXER_PERIODIC_REPORT_EVENT_MESSAGE)
                        {
                            // Periodic reports carry state, RPM, rotation counter and battery in
                            // fields 3 to 6; a shorter one is still added to the event grid, just
                            // without those values.
                            if (Messages_Array.Count >= 7)
                            {
                                NewEvent.Mixer_Current_State = Global_Functions.Get_Mixer_Current_State_Description(Messages_Array[3]);
                                NewEvent.Mixer_Current_RPM = Messages_Array[4];
                                NewEvent.Mixer_Rotates_Counter = Messages_Array[5];
                                NewEvent.Battery_Voltage = Global_Functions.Get_Mixer_Fixed_Battery_Voltage(Messages_Array[6]);
                            }
                        }
                        else if (NewEvent.Event_Type == Communication_Messages_Types_Enum.MIXER_KEEP_ALIVE_REPORT_EVENT_MESSAGE ||
                                 NewEvent.Event_Type == Communication_Messages_Types_Enum.MIXER_LOW_BATTERY_EVENT_MESSAGE)
                        {
                            // Keep-alive and low-battery events carry only the battery value, in
                            // field 3.
                            if (Messages_Array.Count >= 4)
                            {
                                NewEvent.Battery_Voltage = Global_Functions.Get_Mixer_Fixed_Battery_Voltage(Messages_Array[3]);
                            }
                        }
                        else if (NewEvent.Event_Type == Communication_Messages_Types_Enum.MIXER_DEBUG_REPORT_EVENT_MESSAGE)
                        {
                            // A debug report needs all 14 fields, read in fixed order from 3 to
                            // 13; it goes to the debug report grid and returns early. With fewer
                            // fields it falls through and is added to the event grid like any
                            // other event.
                            if (Messages_Array.Count >= 14)
                            {
                                Mixer_Debug_Report_Message Report = new Mixer_Debug_Report_Message();

                                Report.Device_MAC = NewEvent.Device_MAC;
                                Report.Debug_Message_Refernce_Number = Convert.ToUInt32(Messages_Array[3]);
                                Report.Device_TimeStamp = Convert.ToUInt32(Messages_Array[4]);
                                Report.Interrupt_Bitmask = Convert.ToByte(Messages_Array[5]);
                                Report.Mixer_Current_State = Global_Functions.Get_Mixer_Current_State_Description(Messages_Array[6]);
                                Report.Mixer_Current_RPM = Convert.ToUInt32(Messages_Array[7]);
                                Report.Mixer_Rotates_Counter = Convert.ToUInt32(Messages_Array[8]);
                                // The direction extremes are signed 16-bit values; the debug grid
                                // later shows their absolute difference.
                                Report.Direction_Higest_Value = Convert.ToInt16(Messages_Array[9]);
                                Report.Direction_Lowest_Value = Convert.ToInt16(Messages_Array[10]);
                                Report.Direction_Total_Samples = Convert.ToUInt16(Messages_Array[11]);
                                Report.Direction_Total_Time_In_Ms = Convert.ToUInt32(Messages_Array[12]);
                                Report.Error_Counter = Convert.ToUInt16(Messages_Array[13]);

                                Try_To_Add_Debug_Report_Event_To_GUI(Report);
                                return true;
                            }
                        }
                        else if (NewEvent.Event_Type == Communication_Messages_Types_Enum.ACCELEROMETER_DEBUG_REPORT_EVENT_MESSAGE)
                        {
                            // An accelerometer sample needs fields 3 to 7: reference number,
                            // device time stamp, then X, Y and Z as signed 16-bit values.
                            if (Messages_Array.Count >= 8)
                            {
                                Accelerometer_Debug_Object NewReport = new Accelerometer_Debug_Object();

                                NewReport.Debug_Message_Refernce_Number = Convert.ToUInt32(Messages_Array[3]);
                                NewReport.Device_TimeStamp = Convert.ToUInt32(Messages_Array[4]);
                                NewReport.XVal = Convert.ToInt16(Messages_Array[5]);
                                NewReport.YVal = Convert.ToInt16(Messages_Array[6]);
                                NewReport.ZVal = Convert.ToInt16(Messages_Array[7]);

                                // Drawn first and only then kept; if drawing throws, the catch
                                // below is reached and the sample is not added to the list.
                                Add_Accelerometer_Data_To_GUI(NewReport, false);
                                Debug_Messages_List.Add(NewReport);

                                return true;
                            }
                        }

                        // Reached for periodic, keep-alive, low-battery and any other event type,
                        // and for debug or accelerometer reports too short to parse.
                        Try_To_Add_New_Event_To_GUI(NewEvent);
                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Preformn Operations While Server Finish To Send Command
        /// </summary>
        private void Prefrom_Operations_While_Finish_To_Send_Command(bool Is_Finish_To_Process_With_Error, string Message_To_Show)
        {
            // An error message is shown after any command, while a non-error message is shown only
            // after the last command.
            string _MessageToShow = "";

            if (Is_Finish_To_Process_With_Error == true)
            {
                if (Message_To_Show != null && Message_To_Show != "")
                {
                    _MessageToShow = Message_To_Show;
                }
            }

            // The pre-increment moves to the next command before comparing. Example: with 4
            // commands, finishing command 0 makes the position 1 and the label shows 1*100/4 = 25
            // %; finishing command 3 makes it 4, which ends the run.
            if ((++this.Send_Command_Current_Position) < this.Commands_List.Count)
            {
                int _Progress = (this.Send_Command_Current_Position * 100) / this.Commands_List.Count;
                this.Server_Status_Label.Text = _Progress.ToString() + " % ";

                // Each new command starts with a fresh timeout count and retry count.
                Send_Command_Timeout_Timer = 0;
                Send_Command_Total_Retries = 0;
            }
            else
            {
                // After the last command the list is emptied and the position zeroed, and the
                // connected-idle layout re-enables the operation buttons and replaces the progress
                // text with the device status.
                this.Reset_Communication_Variabels();
                this.Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Not_Active);

                if (_MessageToShow == "")
                {
                    _MessageToShow = Message_To_Show;
                }
            }

            if (_MessageToShow != null && _MessageToShow != "")
            {
                // Errors appear in a red popup, other messages in a blue one.
                Show_Tool_Tip_Message(_MessageToShow, Is_Finish_To_Process_With_Error);
            }
        }

        /// <summary>
        /// Add New Event To GUI
        /// </summary>
        /// <param name="Event">Sensor_Event_Message</param>
        private void Try_To_Add_New_Event_To_GUI(Sensor_Event_Message Event)
        {
            try
            {
                if (Event != null)
                {
                    // Columns 0 to 6 hold display text; column 7 stores the Sensor_Event_Message
                    // object itself.
                    int RowIndex = this.Event_Grid.Rows.Add();

                    this.Event_Grid.Rows[RowIndex].Cells[0].Value = Global_Functions.Get_DateTime_As_String(Event.Event_DateTime);
                    this.Event_Grid.Rows[RowIndex].Cells[1].Value = Global_Functions.Get_Event_Type_Description(Event.Event_Type);
                    this.Event_Grid.Rows[RowIndex].Cells[2].Value = Event.Device_MAC;
                    this.Event_Grid.Rows[RowIndex].Cells[3].Value = Event.Mixer_Current_State;
                    this.Event_Grid.Rows[RowIndex].Cells[4].Value = Event.Mixer_Current_RPM;
                    this.Event_Grid.Rows[RowIndex].Cells[5].Value = Event.Mixer_Rotates_Counter;
                    this.Event_Grid.Rows[RowIndex].Cells[6].Value = Event.Battery_Voltage;
                    this.Event_Grid.Rows[RowIndex].Cells[7].Value = Event;

                    this.Event_Grid.Rows[RowIndex].DefaultCellStyle.ForeColor = Global_Functions.Get_Event_Type_Fore_Color(Event.Event_Type);
                    if (this.Scroll_CheckBox.Checked == true)
                    {
                        // With auto-scroll checked, selecting the first cell of the last row makes
                        // the grid scroll to the newest row.
                        this.Event_Grid.CurrentCell = this.Event_Grid.Rows[this.Event_Grid.RowCount - 1].Cells[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while filling the row is shown in a message box instead of reaching
                // Process_Mixer_Events, which still returns true.
                MessageBox.Show(ex.Message, "IMix Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Add New Debug Report To GUI
        /// </summary>
        /// <param name="Event">Mixer_Debug_Report_Message</param>
        private void Try_To_Add_Debug_Report_Event_To_GUI(Mixer_Debug_Report_Message Event)
        {
            try
            {
                if (Event != null)
                {
                    int RowIndex = this.Debug_Report_Grid.Rows.Add();

                    this.Debug_Report_Grid.Rows[RowIndex].Cells[0].Value = Global_Functions.Get_DateTime_As_String(Event.Event_DateTime);
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[1].Value = Event.Debug_Message_Refernce_Number.ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[2].Value = Event.Get_Device_TimeStamp_As_String();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[3].Value = Event.Mixer_Current_State;
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[4].Value = Event.Mixer_Current_RPM.ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[5].Value = Event.Mixer_Rotates_Counter.ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[6].Value = Event.Direction_Higest_Value.ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[7].Value = Event.Direction_Lowest_Value.ToString();
                    // Column 8 is the span between the direction extremes. Example: highest 120
                    // and lowest -80 give |120 - (-80)| = 200. Both are Int16, so the subtraction
                    // is done in int and cannot overflow.
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[8].Value = (Math.Abs(Event.Direction_Higest_Value - Event.Direction_Lowest_Value)).ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[9].Value = Event.Direction_Total_Samples.ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[10].Value = Event.Direction_Total_Time_In_Ms.ToString();
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[11].Value = Global_Functions.Get_Interrupt_Description(Event.Interrupt_Bitmask);
                    this.Debug_Report_Grid.Rows[RowIndex].Cells[12].Value = Event.Error_Counter.ToString();

                    this.Debug_Report_Grid.Rows[RowIndex].DefaultCellStyle.ForeColor = Global_Functions.Get_Event_Type_Fore_Color(Communication_Messages_Types_Enum.MIXER_DEBUG_REPORT_EVENT_MESSAGE);

                    // The interrupt byte is turned into text here and parsed back by
                    // Update_Last_Interrupt_Values_On_GUI, so the boxes always show only the
                    // latest report's bits.
                    Update_Last_Interrupt_Values_On_GUI(Event.Interrupt_Bitmask.ToString());

                    if (this.Scroll_CheckBox.Checked == true)
                    {
                        this.Debug_Report_Grid.CurrentCell = this.Debug_Report_Grid.Rows[this.Debug_Report_Grid.RowCount - 1].Cells[0];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "IMix Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prefrom GUI Operations
        /// </summary>
        /// <param name="GUI_State">Set_GUI_Options_Enum</param>
        private void Set_App_GUI(Set_GUI_Options_Enum GUI_State)
        {
            // Each layout starts with both LEDs grey and hidden and all three chart scroll bars
            // shown; only the connected layouts make the LEDs visible again.
            this.Led_RX.BackColor = Color.Gray;
            this.Led_TX.BackColor = Color.Gray;
            this.Led_RX.Visible = false;
            this.Led_TX.Visible = false;
            this.Accelerometer_X.Show_Scroller = true;
            this.Accelerometer_Y.Show_Scroller = true;
            this.Accelerometer_Z.Show_Scroller = true;

            // Disconnected: port and link type can be chosen again, the button offers Connect, and
            // the refresh timer is stopped.
            if (GUI_State == Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Not_Connected_To_Device)
            {
                this.Comm_Ports_ComboBox.Enabled = true;
                this.StarLink_Type_ComboBox.Enabled = true;
                this.Connect_To_Device_Button.Enabled = true;
                this.Connect_To_Device_Button.Image = Images_Array.Images[0];
                this.Connect_To_Device_Button.Text = "Connect To Device...";
                Enable_Disable_Global_Operations_Buttons(false, "Device Status: Device Is Disconnected");
                this.Refresh_Data_Timer.Stop();
            }
            else if (GUI_State == Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active)
            {
                // Communication active: the port, link type, connect/disconnect button and all
                // device operation buttons are disabled until the run ends.
                this.Comm_Ports_ComboBox.Enabled = false;
                this.StarLink_Type_ComboBox.Enabled = false;
                this.Connect_To_Device_Button.Enabled = false;
                this.Led_RX.Visible = true;
                this.Led_TX.Visible = true;
                this.Connect_To_Device_Button.Image = Images_Array.Images[1];
                this.Connect_To_Device_Button.Text = "Disconnect From Device";
                Enable_Disable_Global_Operations_Buttons(false, "Device Status: Communication Is Active");
            }
            else if (GUI_State == Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Not_Active)
            {
                // Connected and idle: the same Disconnect button as while active, but enabled, and
                // the device operation buttons become usable.
                this.Comm_Ports_ComboBox.Enabled = false;
                this.StarLink_Type_ComboBox.Enabled = false;
                this.Connect_To_Device_Button.Enabled = true;
                this.Led_RX.Visible = true;
                this.Led_TX.Visible = true;
                this.Connect_To_Device_Button.Image = Images_Array.Images[1];
                this.Connect_To_Device_Button.Text = "Disconnect From Device";
                Enable_Disable_Global_Operations_Buttons(true, "Device Status: Device Is Connected");
            }
        }

        /// <summary>
        /// Enable / Disable Global Operator Button
        /// </summary>
        /// <param name="Enable">Enable</param>
        private void Enable_Disable_Global_Operations_Buttons(bool Enable, string Server_Status)
        {
            // Sets all six device operation buttons at once and overwrites the status label, which
            // also shows command progress during a run.
            this.Save_Settings_In_Device_Button.Enabled = Enable;
            this.Read_Settings_From_Device_Button.Enabled = Enable;
            this.Set_Settings_To_Default_Values_Button.Enabled = Enable;
            this.Prefrom_Reset_To_Device_Button.Enabled = Enable;
            this.Activate_Debug_Mode_Button.Enabled = Enable;
            this.Deactivate_Debug_Mode_Button.Enabled = Enable;
            this.Server_Status_Label.Text = Server_Status;
        }

        /// <summary>
        /// Enable / Disable Accelerometer GUI
        /// </summary>
        /// <param name="Enable">Enable</param>
        private void Enable_Disable_Accelerometer_GUI(bool Enable)
        {
            // Disabling also clears the charts, the analysis state and the collected samples;
            // enabling keeps them. In both cases play stops and its position returns to 0.
            if (Enable == false)
            {
                this.Reset_Accelerometer_From_GUI();
                Debug_Data_Analayzer_Reset();
                this.Debug_Messages_List.Clear();
            }
            
            this.Play_Debug_Data_Timer.Stop();
            this.Start_Stop_Play_Debug_Data_Button.Text = "Start Play";
            this.Start_Stop_Play_Debug_Data_Button.Enabled = Enable;
            this.Save_Debug_Data_Button.Enabled = Enable;
            this.Open_Debug_Data_Button.Enabled = Enable;
            this.Is_Play_Data = false;
            this.Play_Data_Pos = 0;
        }

        /// <summary>
        /// Full wipe: command state, charts and analysis, collected samples, result labels and
        /// statistics, both grids and the interrupt boxes.
        /// </summary>
        private void Reset_Data_From_GUI()
        {
            Reset_Communication_Variabels();
            Reset_Accelerometer_From_GUI();
            this.Debug_Messages_List.Clear();
            Init_Debug_Data();
            this.Event_Grid.Rows.Clear();
            this.Debug_Report_Grid.Rows.Clear();
            Init_Interupt_Values();
            this.Event_Grid.Update();
            this.Event_Grid.Refresh();
        }

        private void Reset_Accelerometer_From_GUI()
        {
            // The direction analysis is reset together with the three charts; Update and Refresh
            // then repaint the emptied charts at once.
            Debug_Data_Analayzer_Reset();
            this.Accelerometer_X.Clear();
            this.Accelerometer_Y.Clear();
            this.Accelerometer_Z.Clear();
            this.Accelerometer_X.Update();
            this.Accelerometer_Y.Update();
            this.Accelerometer_Z.Update();
            this.Accelerometer_X.Refresh();
            this.Accelerometer_Y.Refresh();
            this.Accelerometer_Z.Refresh();
        }

        private void Init_Interupt_Values()
        {
            this.X_Low_Interrupt_TextBox.Text = "";
            this.X_High_Interrupt_TextBox.Text = "";
            this.Y_Low_Interrupt_TextBox.Text = "";
            this.Y_High_Interrupt_TextBox.Text = "";
            this.Z_Low_Interrupt_TextBox.Text = "";
            this.Z_High_Interrupt_TextBox.Text = "";
        }

        private void Init_Debug_Data()
        {
            this.Debug_Message_Ref_Num_Result.Text = "";
            this.Last_Device_TimeStamp_Result.Text = "";
            this.Total_Communication_Errors_Counter_Result.Text = "";
            this.ACC_Last_X_Val_Result.Text = "";
            this.ACC_Last_Y_Val_Result.Text = "";
            this.ACC_Last_Z_Val_Result.Text = "";
            Debug_Statistics.Reset();
        }

        private void Update_Last_Interrupt_Values_On_GUI(string Value)
        {
            // All six boxes are blanked first, so a bit that is now clear shows empty instead of
            // an old Yes.
            Init_Interupt_Values();

            if (Value != null && Value != "")
            {
                try
                {
                    // Text that is not a number from 0 to 255 throws and is ignored, which leaves
                    // all boxes blank.
                    byte _Value = Convert.ToByte(Value);

                    // Bits 0 to 5 map to X low, X high, Y low, Y high, Z low and Z high. Example:
                    // 9 (binary 1001) marks X low and Y high; bits 6 and 7 are not shown.
                    if ((_Value & 1) > 0)
                    {
                        this.X_Low_Interrupt_TextBox.Text = "Yes";
                    }
                    if ((_Value & 2) > 0)
                    {
                        this.X_High_Interrupt_TextBox.Text = "Yes";
                    }
                    if ((_Value & 4) > 0)
                    {
                        this.Y_Low_Interrupt_TextBox.Text = "Yes";
                    }
                    if ((_Value & 8) > 0)
                    {
                        this.Y_High_Interrupt_TextBox.Text = "Yes";
                    }
                    if ((_Value & 16) > 0)
                    {
                        this.Z_Low_Interrupt_TextBox.Text = "Yes";
                    }
                    if ((_Value & 32) > 0)
                    {
                        this.Z_High_Interrupt_TextBox.Text = "Yes";
                    }
                }
                catch (Exception) 
                {
                }
            }
        }

        /// <summary>
        /// Stop Server
        /// </summary>
        /// <param name="Error">Error</param>
        private void Prefrom_Stop_Server_Operations(string Error)
        {
            try
            {
                // The accelerometer controls are left enabled after disconnecting, so saved data
                // can still be opened, saved and played.
                this.Device_Version_Label.Text = "";
                this.Is_Communication_Active = false;
                Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Not_Connected_To_Device);
                Enable_Disable_Accelerometer_GUI(true);
                Refresh_Data_Timer.Stop();
                Reset_Communication_Variabels();
                // Closed last; if any step here throws, including Close, the exception is
                // swallowed and the error box below is not shown.
                PortConection.Close();

                if (Error != null && Error != "")
                {
                    MessageBox.Show(Error, "IMix Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reset Communication Variabels
        /// </summary>
        private void Reset_Communication_Variabels()
        {
            // Clearing the list together with zeroing the position makes
            // Get_Current_Command_To_Process return null until new commands are added.
            Send_Command_Timeout_Timer = 0;
            Send_Command_Total_Retries = 0;
            Send_Command_Current_Position = 0;
            this.Commands_List.Clear();
        }

        /// <summary>
        /// Bring New PopUp_Form Pop Up on Focus
        /// </summary>
        /// <param name="Message">Message</param>
        /// <param name="isError">Is Error Message</param>
        private void Show_Tool_Tip_Message(string Message, bool isError)
        {
            PopUp PopUp_Form;

            if (isError == true)
            {
                PopUp_Form = new PopUp(this, Message, Color.Red);
            }
            else
            {
                PopUp_Form = new PopUp(this, Message, Color.Blue);
            }

            // The popup is owned by this form, and focus is handed back to the form right after it
            // opens.
            PopUp_Form.Show(this);
            this.Focus();
        }

        /// <summary>
        /// Get and Show Ports To Select On Combo Box Ctrl
        /// </summary>
        private void GetAvailableComPorts()
        {
            string[] ports = SerialPort.GetPortNames();
            this.Comm_Ports_ComboBox.Items.Clear();
            for (int i = 0; i < ports.Length; i++)
            {
                // Each system port name goes through Get_Fixed_Port_Name before it is listed.
                string PortName = Global_Functions.Get_Fixed_Port_Name(ports[i]);
                this.Comm_Ports_ComboBox.Items.Add(PortName);
            }
            // The link type always returns to index 0, which Is_Zaltazo_Comm reads as true; a port
            // is preselected only when at least one exists.
            this.StarLink_Type_ComboBox.SelectedIndex = 0;
            if (ports.Length > 0)
            {
                this.Comm_Ports_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Get Current Command From The List
        /// </summary>
        /// <returns>Command_Object</returns>
        private Command_Object Get_Current_Command_To_Process()
        {
            // Returns null when there is no list, when the list is empty, or when every command
            // has been processed.
            if (this.Commands_List != null &&
                this.Commands_List.Count > 0 &&
                this.Send_Command_Current_Position < this.Commands_List.Count)
            {
                return this.Commands_List[Send_Command_Current_Position];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Is Communication is Zaltazo Command
        /// </summary>
        /// <returns>Bool</returns>
        private bool Is_Zaltazo_Comm()
        {
            // Only index 0 gives true; any other entry, or no selection (-1), gives false.
            if (StarLink_Type_ComboBox.SelectedIndex == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
