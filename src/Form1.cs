/*
 * Connects the monitor window to a device over a serial port and analyses accelerometer samples,
 * whether they arrive live, are replayed or are loaded from a CSV log. Each sample is drawn on
 * three per-axis charts and fed to a per-axis state machine that splits the signal into
 * alternating up and down runs, marking large runs as peaks on the charts. Device work is queued
 * in Commands_List. The refresh timer's ticks blink the LEDs, send or resend the current command
 * until its retry budget runs out, and then read one incoming message. A read message is either
 * matched to the pending command by that command's type or handled as a global sensor or mixer
 * event. On_Load must run first, because it creates the lists, statistics and axis objects that
 * every later handler uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IMix_Monitor
{
    public partial class Form1
    {
        /// <summary>
        /// Handles a sample that neither extends the current run nor starts the first one,
        /// collecting a candidate run in the opposite direction beside the current one. The first
        /// contrary sample only opens the candidate, and the threshold test runs from the second
        /// one on, so one stray sample never flips the direction. The flip test compares the
        /// candidate's extreme itself, not its span, with Axle_Minimal_Value_To_Change_Direction. A
        /// down candidate flips once its lowest value drops below that value, and an up candidate
        /// once its highest value rises above it.
        /// </summary>
        private void Process_Axle_Opposite_Direction_Data(ref Axle_Data_Object Axle, Int16 Value)
        {
            if (Axle != null)
            {
                if (Axle.Axle_Opposite_Direction == Axle_Data_Direction_Enum.No_Change_In_Data_Direction)
                {
                    // First Time After Direction Was Detected
                    if (Axle.Axle_Direction == Axle_Data_Direction_Enum.Data_Go_UP)
                    {
                        // The previous sample was the top of the up run where the turn began, so
                        // it becomes the candidate's high and the current sample its low.
                        Axle.Axle_Opposite_Direction = Axle_Data_Direction_Enum.Data_Go_DOWN;
                        Axle.Axle_Opposite_Direction_Higest_Value = Axle.Axle_Last_Value;
                        Axle.Axle_Opposite_Direction_Lowest_Value = Value;
                        Axle.Axle_Opposite_Direction_Total_Samples = 1;
                    }
                    else
                    {
                        // Mirror of the up case: the previous sample was the bottom of the down
                        // run, so it is the candidate's low and the current value its high.
                        Axle.Axle_Opposite_Direction = Axle_Data_Direction_Enum.Data_Go_UP;
                        Axle.Axle_Opposite_Direction_Lowest_Value = Axle.Axle_Last_Value;
                        Axle.Axle_Opposite_Direction_Higest_Value = Value;
                        Axle.Axle_Opposite_Direction_Total_Samples = 1;
                    }
                }
                else
                {
                    // All Other Times After Direction Was Detected
                    Axle.Axle_Opposite_Direction_Total_Samples += 1;

                    // Check If Highest Needs To Update
                    if (Value > Axle.Axle_Opposite_Direction_Higest_Value)
                    {
                        // Extremes are tracked in both directions because the candidate may wander
                        // either way before it crosses the threshold.
                        Axle.Axle_Opposite_Direction_Higest_Value = Value;
                    }

                    // Check If Lowest Needs To Update
                    if (Value < Axle.Axle_Opposite_Direction_Lowest_Value)
                    {
                        Axle.Axle_Opposite_Direction_Lowest_Value = Value;
                    }

                    // Check If Need To Change Current Direction
                    if (((Axle.Axle_Opposite_Direction == Axle_Data_Direction_Enum.Data_Go_DOWN) &&
                        (Axle.Axle_Opposite_Direction_Lowest_Value < Axle.Axle_Minimal_Value_To_Change_Direction)) ||
                        ((Axle.Axle_Opposite_Direction == Axle_Data_Direction_Enum.Data_Go_UP) &&
                        (Axle.Axle_Opposite_Direction_Higest_Value > Axle.Axle_Minimal_Value_To_Change_Direction)))
                    {
                        // Current Direction Finished
                        Analayze_Direction_Values(ref Axle);

                        // Prepare Data For Next Direction
                        Axle.Axle_Direction = Axle.Axle_Opposite_Direction;
                        // The candidate's extremes and sample count carry over as the new run's,
                        // so the samples since the turn stay counted. Process_Axle_New_Value then
                        // moves the peak position to the current sample, because the direction has
                        // changed.
                        Axle.Direction_Higest_Value = Axle.Axle_Opposite_Direction_Higest_Value;
                        Axle.Direction_Lowest_Value = Axle.Axle_Opposite_Direction_Lowest_Value;
                        Axle.Direction_Total_Samples = Axle.Axle_Opposite_Direction_Total_Samples;

                        // Init Next Opposite Data
                        Init_Axle_Opposite_Direction_Data(ref Axle);
                    }
                }
            }
        }

        /// <summary>
        /// Reports a finished run as a peak only if it spans at least 50 and has more than one
        /// sample. Smaller wiggles are dropped without any trace on the charts. Run limits come
        /// from the Direction_* fields, and the run's direction and axis choose the chart, the
        /// arrow flag passed to AddPeak and one interrupt bit.
        /// </summary>
        private void Analayze_Direction_Values(ref Axle_Data_Object Axle)
        {
            Int32 Direction_Delta = Math.Abs(Axle.Direction_Higest_Value - Axle.Direction_Lowest_Value);
            byte Interrupt_Bitmask = 0;

            // Example: high 120, low 40 gives a delta of 80, so with at least two samples it is
            // reported. High 70, low 40 gives 30 and is ignored.
            if (Direction_Delta >= 50 && Axle.Direction_Total_Samples > 1)
            {
                string Direction_Text;

                if (Axle.Axle_Direction == Axle_Data_Direction_Enum.Data_Go_UP)
                {
                    // Data Direction Go Up
                    Direction_Text = string.Format("UP: H:{0},L:{1},D:{2},P:{3}",
                              Axle.Direction_Higest_Value, Axle.Direction_Lowest_Value, Direction_Delta, Axle.Direction_Peak_Position);

                    if (Axle.Axle_Type == Axle_Type_Enum.Axle_X)
                    {
                        // Bit layout: X down 0x01, X up 0x02, Y down 0x04, Y up 0x08, Z down 0x10,
                        // Z up 0x20. Any axis type other than X or Y falls to the Z branch.
                        Interrupt_Bitmask |= 0x02;
                        Accelerometer_X.AddPeak(Axle.Direction_Peak_Position, Direction_Text, true);
                    }
                    else if (Axle.Axle_Type == Axle_Type_Enum.Axle_Y)
                    {
                        Interrupt_Bitmask |= 0x08;
                        Accelerometer_Y.AddPeak(Axle.Direction_Peak_Position, Direction_Text, true);
                    }
                    else
                    {
                        Interrupt_Bitmask |= 0x20;
                        Accelerometer_Z.AddPeak(Axle.Direction_Peak_Position, Direction_Text, true);
                    }
                }
                else
                {
                    // Data Direction Go Down
                    Direction_Text = string.Format("DN: H:{0},L:{1},D:{2},P:{3}",
                               Axle.Direction_Higest_Value, Axle.Direction_Lowest_Value, Direction_Delta, Axle.Direction_Peak_Position);

                    if (Axle.Axle_Type == Axle_Type_Enum.Axle_X)
                    {
                        Interrupt_Bitmask |= 0x01;
                        Accelerometer_X.AddPeak(Axle.Direction_Peak_Position, Direction_Text, false);
                    }
                    else if (Axle.Axle_Type == Axle_Type_Enum.Axle_Y)
                    {
                        Interrupt_Bitmask |= 0x04;
                        Accelerometer_Y.AddPeak(Axle.Direction_Peak_Position, Direction_Text, false);
                    }
                    else
                    {
                        Interrupt_Bitmask |= 0x10;
                        Accelerometer_Z.AddPeak(Axle.Direction_Peak_Position, Direction_Text, false);
                    }
                }

                // Exactly one bit is set per call, so the GUI receives the decimal text of a
                // single flag, one of 1, 2, 4, 8, 16 or 32.
                Update_Last_Interrupt_Values_On_GUI(Interrupt_Bitmask.ToString());
            }
        }

        /// <summary>
        /// Widens the current run's range with a new sample. The peak position moves to the current
        /// sample whenever either extreme is exceeded. Both checks run, so a first value beyond
        /// both limits moves both extremes.
        /// </summary>
        private void Try_To_Update_Direction_Highest_Or_Lowest_Values(ref Axle_Data_Object Axle, Int16 Value)
        {
            if (Axle != null)
            {
                if (Value > Axle.Direction_Higest_Value)
                {
                    Axle.Direction_Higest_Value = Value;
                    Axle.Direction_Peak_Position = Axle.Data_Current_Position;
                }

                if (Value < Axle.Direction_Lowest_Value)
                {
                    Axle.Direction_Lowest_Value = Value;
                    Axle.Direction_Peak_Position = Axle.Data_Current_Position;
                }
            }
        }

        /// <summary>
        /// Starts a run from one sample, with high and low both at that value and a count of 1. The
        /// peak position is left for the caller, which sets it when it sees the direction change.
        /// </summary>
        private void Init_Axle_New_Direction(ref Axle_Data_Object Axle, Int16 Value, Axle_Data_Direction_Enum New_Direction)
        {
            if (Axle != null)
            {
                Axle.Axle_Direction = New_Direction;
                Axle.Direction_Higest_Value = Value;
                Axle.Direction_Lowest_Value = Value;
                Axle.Direction_Total_Samples = 1;
            }
        }

        /// <summary>
        /// Clears the candidate opposite run back to No_Change_In_Data_Direction. The next contrary
        /// sample then opens a fresh candidate instead of adding to an old one.
        /// </summary>
        private void Init_Axle_Opposite_Direction_Data(ref Axle_Data_Object Axle)
        {
            if (Axle != null)
            {
                Axle.Axle_Opposite_Direction = Axle_Data_Direction_Enum.No_Change_In_Data_Direction;
                Axle.Axle_Opposite_Direction_Higest_Value = 0;
                Axle.Axle_Opposite_Direction_Lowest_Value = 0;
                Axle.Axle_Opposite_Direction_Total_Samples = 0;
            }
        }

        /// <summary>
        /// Per-sample entry point of the axis analyser. Axle is read before any null check, so the
        /// object must already exist (Debug_Data_Analayzer_PowerUp_Init). Example, with last value
        /// 5 and threshold 22: 10 starts an up run (high = low = 10). 30 extends it to high 30. 25
        /// opens a down candidate with high 30 and low 25. 20 lowers the candidate to 20, which is
        /// below 22, so the up run (span 20, under 50) is analysed silently and a down run of high
        /// 30, low 20 and two samples takes over.
        /// </summary>
        private void Process_Axle_New_Value(ref Axle_Data_Object Axle, Int16 Value)
        {
            // Captured before any branch runs, so the test after the branches can tell whether
            // this sample flipped or started a direction.
            Axle_Data_Direction_Enum Last_Direction = Axle.Axle_Direction;

            if (Axle.Axle_Direction == Axle_Data_Direction_Enum.No_Change_In_Data_Direction)
            {
                // First Change From The Last Value Starts A Direction
                if (Value != Axle.Axle_Last_Value)
                {
                    // A sample equal to the last value starts nothing, so a flat signal keeps the
                    // axis in No_Change_In_Data_Direction.
                    Init_Axle_New_Direction(ref Axle, Value, (Value > Axle.Axle_Last_Value) ? Axle_Data_Direction_Enum.Data_Go_UP : Axle_Data_Direction_Enum.Data_Go_DOWN);
                }
            }
            else if (((Axle.Axle_Direction == Axle_Data_Direction_Enum.Data_Go_UP) && (Value > Axle.Direction_Higest_Value)) ||
                     ((Axle.Axle_Direction == Axle_Data_Direction_Enum.Data_Go_DOWN) && (Value < Axle.Direction_Lowest_Value)))
            {
                // Value Past The Direction Extreme Extends It And Drops A Begun Opposite Move
                Try_To_Update_Direction_Highest_Or_Lowest_Values(ref Axle, Value);
                // The sample count grows only on samples that push the extreme further. Samples
                // inside the range go to the candidate instead.
                Axle.Direction_Total_Samples += 1;
                // Any begun opposite move is dropped: the turn was not real, because the signal
                // went past its earlier extreme again.
                Init_Axle_Opposite_Direction_Data(ref Axle);
            }
            else
            {
                // This branch also gets values equal to the current extreme, so an up run sitting
                // at its high builds a down candidate of zero span.
                Process_Axle_Opposite_Direction_Data(ref Axle, Value);
            }

            if (Axle.Axle_Direction != Last_Direction)
            {
                // A New Direction Peaks At This Sample Until It Goes Further
                Axle.Direction_Peak_Position = Axle.Data_Current_Position;
            }

            // The last value is updated only after all branches have run, since the first
            // candidate sample reads it as the turning point.
            Axle.Axle_Last_Value = Value;
            // Advances once per sample, so peak positions count the samples fed to this axis since
            // its last reset.
            Axle.Data_Current_Position += 1;
        }

        /// <summary>
        /// Creates the three per-axis state objects. Debug_Data_Analayzer_Reset calls Reset on
        /// them, so this must run first, which On_Load does.
        /// </summary>
        private void Debug_Data_Analayzer_PowerUp_Init()
        {
            X_Axle_Data = new Axle_Data_Object(Axle_Type_Enum.Axle_X);
            Y_Axle_Data = new Axle_Data_Object(Axle_Type_Enum.Axle_Y);
            Z_Axle_Data = new Axle_Data_Object(Axle_Type_Enum.Axle_Z);
        }

        /// <summary>
        /// Clears the analysers in place rather than replacing the objects.
        /// </summary>
        private void Debug_Data_Analayzer_Reset()
        {
            X_Axle_Data.Reset();
            Y_Axle_Data.Reset();
            Z_Axle_Data.Reset();
        }

        /// <summary>
        /// Feeds one sample to all views: the charts, the three analysers, the statistics and the
        /// last-value labels. Is_Loading_File only skips the per-sample chart repaint.
        /// </summary>
        private void Add_Accelerometer_Data_To_GUI(Accelerometer_Debug_Object Data, bool Is_Loading_File)
        {
            Accelerometer_X.AddValue(Data.XVal);
            Accelerometer_Y.AddValue(Data.YVal);
            Accelerometer_Z.AddValue(Data.ZVal);

            // Each axis is analysed on its own, so a peak on X does not affect the Y or Z state.
            Process_Axle_New_Value(ref X_Axle_Data, Data.XVal);
            Process_Axle_New_Value(ref Y_Axle_Data, Data.YVal);
            Process_Axle_New_Value(ref Z_Axle_Data, Data.ZVal);

            // Statistics are updated before the labels below read the timestamp text and the error
            // count from them.
            Debug_Statistics.Update_New_Debug_Data(Data.Debug_Message_Refernce_Number, Data.Device_TimeStamp);

            ACC_Last_X_Val_Result.Text = Data.XVal.ToString();
            ACC_Last_Y_Val_Result.Text = Data.YVal.ToString();
            ACC_Last_Z_Val_Result.Text = Data.ZVal.ToString();
            Debug_Message_Ref_Num_Result.Text = Data.Debug_Message_Refernce_Number.ToString();
            Last_Device_TimeStamp_Result.Text = Debug_Statistics.Get_Device_TimeStamp_As_String();
            Total_Communication_Errors_Counter_Result.Text = Debug_Statistics.Total_Errors_Counter.ToString();

            if (!Is_Loading_File)
            {
                // While A File Loads The Charts Are Refreshed Once At Its End
                Accelerometer_X.Invalidate();
                Accelerometer_Y.Invalidate();
                Accelerometer_Z.Invalidate();
            }
        }

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once at start-up. The lists and Debug_Statistics are created here before the reset
        /// and GUI setup calls further down use them.
        /// </summary>
        private void On_Load(System.Object sender, System.EventArgs e)
        {
            // Try To Add All Available COM Ports In The Computer
            GetAvailableComPorts();

            Enet3_Manager.Start_Enet3_Manager();

            Commands_List = new List<Command_Object>();
            Debug_Messages_List = new List<Accelerometer_Debug_Object>();

            // The version in the title is fixed as 1.1.0 here and again when a settings file is
            // opened.
            this.Text = string.Format("IMix Monitor Version {0}.{1}.{2}", 1, 1, 0);

            Is_Communication_Active = false;
            Debug_Statistics = new Debug_Data_Statistics_Object();
            // Must come before any sample is processed, because Process_Axle_New_Value does not
            // check for a missing axis object.
            Debug_Data_Analayzer_PowerUp_Init();

            Enable_Disable_Accelerometer_GUI(true);

            // Called directly so the replay timer interval matches the numeric control's starting
            // value, without waiting for a change event.
            BlackBox_Player_Speed_Numeric_ValueChanged(null, null);

            Reset_Data_From_GUI();
            // Stopping at start-up with an empty message puts the GUI and port into the
            // disconnected state.
            Prefrom_Stop_Server_Operations("");
            Reset_Communication_Variabels();
            // Resize is wired only after all controls are set up, since On_Resize reads the panel
            // and tab sizes.
            Create_Events_Callbacks();
            Set_GUI_With_Default_Values_After_PowerUp();
        }

        private void On_Form_Closing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Any failure while stopping is swallowed, so the form still closes.
                Prefrom_Stop_Server_Operations("");
            }
            catch
            {

            }
        }

        private void On_Exit_Button_Click(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void On_Tab_Changed(System.Object sender, System.EventArgs e)
        {
            // Re-runs the chart layout, because the accelerometer tab may have been resized while
            // it was hidden.
            On_Resize(null, null);
        }

        private void On_Resize(object sender, System.EventArgs e)
        {
            // Lay The Three Charts One Under The Other Beside The Accelerometer Data Panel
            int Chart_Left = Accelerometer_Data_Panel.Right + 3;
            // Math.Max keeps the bounds at least 1 pixel when the tab is smaller than the panel
            // plus margins.
            int Chart_Width = Math.Max(1, Accelerometer_Tab.ClientSize.Width - Chart_Left - 3);
            // 12 pixels cover four 3-pixel gaps: above X, between the charts, and below Z.
            // Example: a client height of 612 gives 200 per chart, placing X at 3, Y at 206 and Z
            // at 409.
            int Chart_Height = Math.Max(1, (Accelerometer_Tab.ClientSize.Height - 12) / 3);

            Accelerometer_X.SetBounds(Chart_Left, 3, Chart_Width, Chart_Height);
            Accelerometer_Y.SetBounds(Chart_Left, Accelerometer_X.Bottom + 3, Chart_Width, Chart_Height);
            Accelerometer_Z.SetBounds(Chart_Left, Accelerometer_Y.Bottom + 3, Chart_Width, Chart_Height);
        }

        private void Create_Events_Callbacks()
        {
            // Form resizes reuse the same layout routine as tab changes.
            this.Resize += new System.EventHandler(On_Resize);
        }

        /// <summary>
        /// Toggles replay of Debug_Messages_List. Starting resets the charts, debug data and
        /// interrupt values, then plays from index 0, one sample per timer tick.
        /// </summary>
        private void Start_Stop_Play_Debug_Data_Button_Click(object sender, System.EventArgs e)
        {
            if (!Is_Play_Data)
            {
                // Replay The Debug Data From Its Start
                Reset_Accelerometer_From_GUI();
                Init_Debug_Data();
                Init_Interupt_Values();
                Play_Data_Pos = 0;
                Is_Play_Data = true;
                Start_Stop_Play_Debug_Data_Button.Text = "Stop Play";
                Play_Debug_Data_Timer.Start();
            }
            else
            {
                // Stopping is left to Enable_Disable_Accelerometer_GUI(true), the same call the
                // tick handler makes when the data runs out.
                Enable_Disable_Accelerometer_GUI(true);
            }
        }

        private void Play_Debug_Data_Timer_Tick(object sender, System.EventArgs e)
        {
            // One stored sample per tick, drawn immediately (Is_Loading_File false), so the timer
            // interval sets the replay speed.
            if (Play_Data_Pos < Debug_Messages_List.Count)
            {
                Add_Accelerometer_Data_To_GUI(Debug_Messages_List[Play_Data_Pos], false);
                Play_Data_Pos += 1;
            }
            else
            {
                // All The Data Was Played
                Enable_Disable_Accelerometer_GUI(true);
            }
        }

        private void BlackBox_Player_Speed_Numeric_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // The decimal value is truncated to whole milliseconds. Timer.Interval does not accept
            // values below 1, so the numeric control's range governs that.
            Play_Debug_Data_Timer.Interval = (int)BlackBox_Player_Speed_Numeric.Value;
        }

        private void Erase_Data_Button_Click(System.Object sender, System.EventArgs e)
        {
            Reset_Data_From_GUI();
        }

        private void On_Comm_Port_Selected_Index_Changed(object sender, System.EventArgs e)
        {
            try
            {
                // SerialPort does not allow PortName to change while the port is open, so it is
                // closed first. The user must reconnect afterwards.
                if (PortConection.IsOpen)
                {
                    PortConection.Close();
                }

                PortConection.PortName = Comm_Ports_ComboBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "IMix Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Connect_Disconnect_From_Device_Button_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Connects when idle, disconnects otherwise. Any exception while connecting is
                // passed, as its message text, to the stop routine.
                if (!Is_Communication_Active)
                {
                    if (!PortConection.IsOpen)
                    {
                        PortConection.Open();
                    }

                    Refresh_Data_Timer.Start();

                    Reset_Communication_Variabels();
                    Reset_Data_From_GUI();

                    Enable_Disable_Accelerometer_GUI(false);

                    // The first queued command reads the device version. Its reply shows the
                    // version and reports the device as connected.
                    Commands_List.Add(Commands_Builder.Get_Read_Version_Command(0));

                    Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);

                    // Set last, so a failure in any step above leaves the state inactive and the
                    // catch block stops everything.
                    Is_Communication_Active = true;
                }
                else
                {
                    // Disconnecting passes an empty message to the stop routine.
                    Prefrom_Stop_Server_Operations("");
                }
            }
            catch (Exception ex)
            {
                Prefrom_Stop_Server_Operations(ex.Message);
            }
        }

        /// <summary>
        /// Each device command button follows the same pattern: reset the communication counters,
        /// append one built command to Commands_List, then put the GUI into the busy connected
        /// state. The send loop picks the command up on a later refresh tick.
        /// </summary>
        private void Prefrom_Reset_To_Device_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            Commands_List.Add(Commands_Builder.Get_Prefrom_Reset_To_Device_Command(0));
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        private void Save_Settings_In_Device_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            Commands_List.Add(Commands_Builder.Get_Save_Settings_Command(0, Get_Global_Settings_From_GUI()));
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        private void Read_Settings_From_Device_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            Commands_List.Add(Commands_Builder.Get_Read_Device_Settings_Command(0));
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        private void Set_Settings_To_Default_Values_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            Commands_List.Add(Commands_Builder.Get_Set_Settings_To_Default_Values_Command(0));
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        private void Activate_Debug_Mode_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            // Total time, option index and the fixed-data flag are read from the controls. Convert
            // throws if the time is outside UInt16 or no option is selected (index -1), and such
            // an exception is not caught here.
            Commands_List.Add(Commands_Builder.Get_Activate_Debug_Mode_Command(0, Convert.ToUInt16(Debug_Mode_Total_Time_Numeric.Value), Convert.ToByte(Debug_Mode_Option_ComboBox.SelectedIndex), Send_Fixed_ACC_Data_CheckBox.Checked));
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        private void Deactivate_Debug_Mode_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            // Deactivation reuses the activate command with zero time, option 0 and the fixed-data
            // flag off.
            Commands_List.Add(Commands_Builder.Get_Activate_Debug_Mode_Command(0, 0, 0, false));
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        /// <summary>
        /// Writes the server command lines for the chosen hub ID to a text file, one line each. Any
        /// dialog result other than Cancel proceeds.
        /// </summary>
        private void Create_Server_Commands_Button_Click(object sender, System.EventArgs e)
        {
            SaveFileDlg.Title = "Create Server Commands file";
            SaveFileDlg.DefaultExt = "txt";
            SaveFileDlg.FileName = "*.txt";
            SaveFileDlg.Filter = "Server Commands file(*.txt)|*.txt";

            if (!(SaveFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel))
            {
                try
                {
                    // Get Hub ID
                    byte Hub_Device_ID = Convert.ToByte(Hub_Device_ID_Numeric.Value);

                    // A null or empty list counts as bad application data, and no file is written
                    // in that case.
                    List<string> Server_Commands_List = Get_Server_Commands_List(Hub_Device_ID, Is_Zaltazo_Comm());

                    if (Server_Commands_List != null && Server_Commands_List.Count > 0)
                    {
                        // The StreamWriter constructor creates or overwrites the file, so earlier
                        // contents are replaced.
                        using (System.IO.StreamWriter F = new System.IO.StreamWriter(SaveFileDlg.FileName))
                        {
                            F.AutoFlush = true;
                            F.BaseStream.Position = 0;

                            for (int i = 0; i < Server_Commands_List.Count; i++)
                            {
                                F.WriteLine(Server_Commands_List[i]);
                            }

                            F.Close();
                        }

                        Show_Tool_Tip_Message("Successfuly Finish To Create Commands File.", false);
                    }
                    else
                    {
                        Show_Tool_Tip_Message("Have Error In Application Data Can't Create Server Commands.", true);
                    }
                }
                catch (Exception ex)
                {
                    Show_Tool_Tip_Message("Have Error In Application Data Can't Create Server Commands " + ex.Message, true);
                }
            }
        }

        /// <summary>
        /// Exports the received debug samples as CSV: a header row, then one line per sample from
        /// its ToString.
        /// </summary>
        private void Save_Debug_Data_Button_Click(object sender, System.EventArgs e)
        {
            if (Debug_Messages_List.Count > 0)
            {
                SaveFileDlg.Title = "Create Events Log file";
                SaveFileDlg.DefaultExt = "CSV";
                SaveFileDlg.FileName = "*.CSV";
                SaveFileDlg.Filter = "Server Events file(*.CSV)|*.CSV";

                if (SaveFileDlg.ShowDialog() != DialogResult.Cancel)
                {
                    SaveFileName = SaveFileDlg.FileName;

                    try
                    {
                        int Error_Count = 0;

                        using (System.IO.StreamWriter F = new System.IO.StreamWriter(SaveFileName))
                        {
                            F.AutoFlush = true; F.BaseStream.Position = 0;
                            // The header names the five columns that Open_Debug_Data_Button_Click
                            // reads back by index. On reload the header itself fails number
                            // conversion and is skipped.
                            F.WriteLine(string.Format("{0},{1},{2},{3},{4}", "X", "Y", "Z", "Refernce Number", "TimeStamp"));

                            for (int i = 0; i < Debug_Messages_List.Count; i++)
                            {
                                try
                                {
                                    // A sample that fails to write is counted and skipped, so the
                                    // rest of the file is still written.
                                    F.WriteLine(Debug_Messages_List[i].ToString());
                                }
                                catch
                                {
                                    Error_Count += 1;
                                }
                            }
                            F.Close();
                        }

                        if (Error_Count > 0)
                        {
                            Show_Tool_Tip_Message(string.Format("Have {0} Errors ,While Try To Save Log", Error_Count), true);
                        }
                        else
                        {
                            // The list is cleared only when every row was written, so a partly
                            // failed export keeps the data for another try.
                            Debug_Messages_List.Clear();
                            Show_Tool_Tip_Message("Successfuly Finish To Save Log.", false);
                        }
                    }
                    catch (Exception ex)
                    {
                        Show_Tool_Tip_Message("Have Error In File Saving " + ex.Message, true);
                    }
                }
            }
            else
            {
                Show_Tool_Tip_Message("Have No Data To Save", true);
            }
        }

        /// <summary>
        /// Saves the settings currently on the GUI to a .SET file as the single line produced by
        /// the settings object's ToString.
        /// </summary>
        private void Save_Parameters_Settings_To_File_Button_Click(object sender, System.EventArgs e)
        {
            SaveFileDlg.Title = "Create Server Settings file";
            SaveFileDlg.DefaultExt = "SET";
            SaveFileDlg.FileName = "*.SET";
            SaveFileDlg.Filter = "Server Settings File(*.SET)|*.SET";

            if (SaveFileDlg.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    Global_Settings_Object Temp = Get_Global_Settings_From_GUI();

                    // The file of code settings
                    using (System.IO.StreamWriter F = new System.IO.StreamWriter(SaveFileDlg.FileName))
                    {
                        F.AutoFlush = true;
                        F.BaseStream.Position = 0;
                        F.WriteLine(Temp.ToString());
                        F.Close();
                    }

                    Show_Tool_Tip_Message("Successfuly Finish To Save Server Settings File.", false);
                }
                catch (Exception ex)
                {
                    Show_Tool_Tip_Message("Have Error In File Saving " + ex.Message, true);
                }
            }
        }

        /// <summary>
        /// Loads settings from the first line of a .SET file that the settings object accepts, then
        /// stops reading. Each line rejected or throwing before that counts as an error. So a file
        /// with one bad line before a good one still applies the settings but shows the error
        /// message, because errors are checked before success.
        /// </summary>
        private void Open_Parameters_Settings_From_File_Button_Click(object sender, System.EventArgs e)
        {
            OpenAFileDlg.Title = "Open Server Settings File";
            OpenAFileDlg.DefaultExt = "SET";
            OpenAFileDlg.Filter = "Server Settings File(*.SET)|*.SET";
            OpenAFileDlg.FileName = "*.SET";

            if (OpenAFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int Error_Count = 0;
                bool Is_Settings_Loaded = false;
                Global_Settings_Object New_Settings = new Global_Settings_Object();

                System.IO.StreamReader F;
                try
                {
                    // The reader is opened separately so a missing or locked file reports and
                    // returns before the loop runs.
                    F = new System.IO.StreamReader(OpenAFileDlg.FileName);
                }
                catch (Exception ex)
                {
                    Show_Tool_Tip_Message(string.Format("Have Error,While Try To Load Settings From File {0}", ex.Message), true);
                    return;
                }
                F.BaseStream.Position = 0;

                while (!F.EndOfStream)
                {
                    try
                    {
                        // Settings reach the GUI only after a whole line parses, so a rejected
                        // line never applies values on its own.
                        if (New_Settings.Update_Values_From_String(F.ReadLine()))
                        {
                            Set_Global_Settings_On_GUI(New_Settings);
                            Is_Settings_Loaded = true;
                            break;
                        }
                        else
                        {
                            Error_Count += 1;
                        }
                    }
                    catch
                    {
                        Error_Count += 1;
                    }
                }
                F.Close();

                if (Error_Count > 0)
                {
                    Show_Tool_Tip_Message(string.Format("Have {0} Errors ,While Try To Load Settings From File", Error_Count), true);
                }
                else if (!Is_Settings_Loaded)
                {
                    Show_Tool_Tip_Message("Have No Settings To Load In File", true);
                }
                else
                {
                    Show_Tool_Tip_Message("Successfuly Finish To Load Settings From File.", false);
                }

                // The title shows the chosen file name even when loading failed.
                this.Text = string.Format("IMix Monitor Version {0}.{1}.{2}  ,Current Settings File Name {3}", 
                    1, 1, 0, OpenAFileDlg.FileName);  
            }
        }

        /// <summary>
        /// Loads a CSV log: clears the GUI, then replays every line with at least five
        /// comma-separated fields through the same path as live data.
        /// </summary>
        private void Open_Debug_Data_Button_Click(object sender, System.EventArgs e)
        {
            OpenAFileDlg.Title = "Open Log File";
            OpenAFileDlg.DefaultExt = "CSV";
            OpenAFileDlg.Filter = "Log File(*.CSV)|*.CSV";
            OpenAFileDlg.FileName = "*.CSV";

            if (OpenAFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    System.IO.StreamReader F = new System.IO.StreamReader(OpenAFileDlg.FileName);
                    F.BaseStream.Position = 0;

                    // Clearing first makes the loaded samples start from chart and analyser
                    // position 0.
                    Reset_Data_From_GUI();

                    while (!F.EndOfStream)
                    {
                        try
                        {
                            string Data = F.ReadLine().Trim();
                            string[] Data_List = Data.Split(',');

                            if (Data_List != null)
                            {
                                // Lines with fewer than five fields are skipped. Lines whose
                                // fields fail conversion, such as the header row, throw and are
                                // skipped by the empty catch.
                                if (Data_List.Length >= 5)
                                {
                                    Accelerometer_Debug_Object  Temp = new Accelerometer_Debug_Object();

                                    Temp.XVal = Convert.ToInt16(Data_List[0]);
                                    Temp.YVal = Convert.ToInt16(Data_List[1]);
                                    Temp.ZVal = Convert.ToInt16(Data_List[2]);
                                    Temp.Debug_Message_Refernce_Number = Convert.ToUInt32(Data_List[3]);
                                    Temp.Device_TimeStamp = Convert.ToUInt32(Data_List[4]);
                                    // Loaded samples are kept in Debug_Messages_List so they can
                                    // be replayed or saved again. A sample whose GUI update throws
                                    // is not stored.
                                    Add_Accelerometer_Data_To_GUI(Temp, true);
                                    Debug_Messages_List.Add(Temp);
                                }
                            }
                        }
                        catch { }
                    }
                    F.Close();

                    // With per-sample repaint suppressed during loading, the scrollers are shown
                    // and the charts redrawn once here.
                    Accelerometer_X.Show_Scroller = true;
                    Accelerometer_Y.Show_Scroller = true;
                    Accelerometer_Z.Show_Scroller = true;

                    Accelerometer_X.Update();
                    Accelerometer_Y.Update();
                    Accelerometer_Z.Update();

                    Accelerometer_X.Refresh();
                    Accelerometer_Y.Refresh();
                    Accelerometer_Z.Refresh();
                }
                catch (Exception ex)
                {
                    Show_Tool_Tip_Message(string.Format("Have Error,While Try To Load Log File {0}", ex.Message), true);
                }

            }
        }

        /// <summary>
        /// One communication step per tick, in order: blink the LEDs, send or resend the pending
        /// command, then read at most one incoming message.
        /// </summary>
        private void On_Refresh_Data_Timer_Tick(System.Object sender, System.EventArgs e)
        {
            // Set LEDs
            Process_Leds();
            Process_Message_Sending();
            Process_Message_Reading();
        }

        /// <summary>
        /// Each LED timer counts down one step per tick. The LED stays lit while the count is above
        /// zero after the decrement, and turns gray on the tick it reaches zero. Example: a count
        /// of 3 lights the LED for two ticks and grays it on the third. A count already at zero
        /// leaves the color untouched.
        /// </summary>
        private void Process_Leds()
        {
            // Received Traffic
            if (Enet3_Manager.LED_RX_ON_TIMER > 0)
            {
                Enet3_Manager.LED_RX_ON_TIMER -= 1;

                if (Enet3_Manager.LED_RX_ON_TIMER > 0)
                {
                    Led_RX.BackColor = System.Drawing.Color.LimeGreen;
                }
                else
                {
                    Led_RX.BackColor = System.Drawing.Color.Gray;
                }
            }

            // Transmitted Traffic
            if (Enet3_Manager.LED_TX_ON_TIMER > 0)
            {
                Enet3_Manager.LED_TX_ON_TIMER -= 1;

                if (Enet3_Manager.LED_TX_ON_TIMER > 0)
                {
                    Led_TX.BackColor = System.Drawing.Color.Orange;
                }
                else
                {
                    Led_TX.BackColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Sends the command at Send_Command_Current_Position, then resends it each time
        /// Send_Command_Timeout_Timer counts down to zero. A send is allowed while the retry count
        /// is at most the command's limit, so from a count of 0 a limit of 2 allows three sends. On
        /// the next expiry after the last send, the connection is stopped with a no-response
        /// message.
        /// </summary>
        private void Process_Message_Sending()
        {
            try
            {
                if (Commands_List != null && Commands_List.Count > 0 && Send_Command_Current_Position < Commands_List.Count)
                {
                    if (Send_Command_Timeout_Timer > 0)
                    {
                        Send_Command_Timeout_Timer -= 1;
                    }

                    // A timer already at 0 sends on this tick, so a freshly queued command goes
                    // out without waiting one interval.
                    if (Send_Command_Timeout_Timer == 0)
                    {
                        // Get Current Command To Send It 
                        Command_Object Command_Order = Get_Current_Command_To_Process();

                        if (Command_Order != null)
                        {
                            // Try To Send Command
                            if (Send_Command_Total_Retries <= Command_Order.Total_Retries_To_Send_Command)
                            {
                                Enet3_Manager.Send_Enet3_Command(PortConection, Command_Order.Command_Data, Is_Zaltazo_Comm());

                                Send_Command_Timeout_Timer = Command_Order.Send_Retries_Time_Interval;
                                Send_Command_Total_Retries += 1;

                                // Commands that expect no reply are finished right after their
                                // first send. The reset command gets a success text, since the
                                // device sends no reply for it.
                                if (!Command_Order.Is_Need_To_Wait_For_Command_Response)
                                {
                                    // If Is Reset It Is Finished With No Response From Device
                                    if (Command_Order.Command_Type == Communication_Messages_Types_Enum.PREFROM_RESET_TO_DEVICE_MESSAGE)
                                    {
                                        Prefrom_Operations_While_Finish_To_Send_Command(false, "Succsessfully Finish To Prefrom Reset To Device");
                                    }
                                    else
                                    {
                                        Prefrom_Operations_While_Finish_To_Send_Command(false, "");
                                    }
                                }
                            }
                            else
                            {
                                // Retries are used up: the connection is stopped with the
                                // no-response message.
                                Prefrom_Stop_Server_Operations("There was no response from the unit. Try to reconnect.");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in sending stops the server with the exception text.
                Prefrom_Stop_Server_Operations(ex.Message);
            }
        }

        /// <summary>
        /// Reads one complete message if the manager has one. Every message except an ACK or NCK is
        /// acknowledged first. The message is then offered to the pending command's reply parser,
        /// and if not taken it goes to the global event handlers. The receive state is reset after
        /// either path.
        /// </summary>
        private void Process_Message_Reading()
        {
            try
            {
                // Try To Receive New Incoming Message
                if (Enet3_Manager.Process_Enet_Manager(PortConection))
                {
                    // Check If Is ACK or NCK All Other Messages Send Reply
                    if (!Enet3_Manager.Is_Message_Is_ACK_Message() && !Enet3_Manager.Is_Message_Is_NCK_Message())
                    {
                        // The positive acknowledgment is sent before the message is parsed, so the
                        // device gets it even if parsing later fails.
                        Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                    }

                    // Only command types listed in the switch have reply parsers. For the others,
                    // the message goes straight to global events.
                    Command_Object Temp_Command = Get_Current_Command_To_Process();

                    if (Temp_Command != null)
                    {
                        bool Is_Message_Is_Reply_To_Last_Command = false;

                        switch (Temp_Command.Command_Type)
                        {
                            case Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE:
                                Is_Message_Is_Reply_To_Last_Command = Process_Read_Device_Version_Message_Response(Enet3_Manager.Incoming_Data_Buffer);
                                break;
                            case Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE:
                                Is_Message_Is_Reply_To_Last_Command = Process_Read_Device_Settings_Message_Response(Enet3_Manager.Incoming_Data_Buffer);
                                break;
                            case Communication_Messages_Types_Enum.SAVE_DEVICE_SETTINGS_MESSAGE:
                                Is_Message_Is_Reply_To_Last_Command = Process_Save_Device_Settings_Message_Response(Enet3_Manager.Incoming_Data_Buffer);
                                break;
                            case Communication_Messages_Types_Enum.SET_SETTINGS_TO_DEFAULT_VALUES_MESSAGE:
                                Is_Message_Is_Reply_To_Last_Command = Process_Set_Settings_To_Default_Values_Message_Response(Enet3_Manager.Incoming_Data_Buffer);
                                break;
                            case Communication_Messages_Types_Enum.ACTIVATE_DEBUG_MODE_MESSAGE:
                                Is_Message_Is_Reply_To_Last_Command = Process_Activate_Debug_Mode_Message_Response(Enet3_Manager.Incoming_Data_Buffer);
                                break;
                        }

                        // A matched reply is not also treated as a global event.
                        if (Is_Message_Is_Reply_To_Last_Command)
                        {
                            // The receive state is reset here too, because the early return skips
                            // the reset at the end.
                            Enet3_Manager.Reset_Communication();
                            return;
                        }
                    }

                    // Process Global Events
                    Process_Global_Events(Enet3_Manager.Incoming_Data_Buffer);

                    // Reset Everything After Finish To Process Message
                    Enet3_Manager.Reset_Communication();
                }
            }
            catch (Exception ex)
            {
                Prefrom_Stop_Server_Operations(ex.Message);
            }
        }

        /// <summary>
        /// Accepts the message as the version reply only if its first field is the version-response
        /// type and at least five fields follow the fixed parsing. Any parse exception makes it
        /// return false, so the message falls through to global events.
        /// </summary>
        private bool Process_Read_Device_Version_Message_Response(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                List<string> Temp_Values_List = Global_Functions.Get_Fixed_Data_List(Incoming_Data_Buffer, Is_Zaltazo_Comm());

                if (Temp_Values_List != null)
                {
                    if (Temp_Values_List.Count >= 5)
                    {
                        if (Convert.ToByte(Temp_Values_List[0]) == (byte)Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE_RESPONSE)
                        {
                            // Example: fields 1 to 4 of "2", "7", "1", "0" give the label "SV: 2.7
                            // , HV: 1.0".
                            string SW_Version = Temp_Values_List[1] + "." + Temp_Values_List[2];
                            string HW_Version = Temp_Values_List[3] + "." + Temp_Values_List[4];

                            Device_Version_Label.Text = "SV: " + SW_Version + " , HV: " + HW_Version;

                            Prefrom_Operations_While_Finish_To_Send_Command(false, "Device Is Connected");
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Parses a settings reply of at least 13 fields into a new settings object, mapping each
        /// field by position. A field that does not convert throws, is swallowed, and the message
        /// is treated as not a reply.
        /// </summary>
        private bool Process_Read_Device_Settings_Message_Response(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                List<string> Temp_Values_List = Global_Functions.Get_Fixed_Data_List(Incoming_Data_Buffer, Is_Zaltazo_Comm());

                if (Temp_Values_List != null)
                {
                    if (Temp_Values_List.Count >= 13)
                    {
                        if (Convert.ToByte(Temp_Values_List[0]) == (byte)Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE_RESPONSE)
                        {
                            Global_Settings_Object Temp_Settings = new Global_Settings_Object();
                            Temp_Settings.Hub_Adv_Time_Interval = Convert.ToUInt16(Temp_Values_List[1]);
                            Temp_Settings.Hub_Adv_TX_Power = Convert.ToByte(Temp_Values_List[2]);
                            Temp_Settings.Hub_Device_ID = Convert.ToByte(Temp_Values_List[3]);
                            Temp_Settings.Hub_Settings_Version = Convert.ToByte(Temp_Values_List[4]);
                            // Field 5 is text handled by Get_Fixed_MAC_Addres_From_String, not a
                            // number.
                            Temp_Settings.Hub_MAC = Global_Functions.Get_Fixed_MAC_Addres_From_String(Temp_Values_List[5]);
                            Temp_Settings.Sensor_Adv_Time_Interval = Convert.ToUInt16(Temp_Values_List[6]);
                            Temp_Settings.Sensor_Adv_TX_Power = Convert.ToByte(Temp_Values_List[7]);
                            Temp_Settings.Sensor_Preformance = Convert.ToByte(Temp_Values_List[8]);
                            Temp_Settings.Sensor_Periodic_Report_Time_Interval = Convert.ToUInt16(Temp_Values_List[9]);
                            Temp_Settings.Sensor_Keep_Alive_Report_Time_Interval = Convert.ToUInt16(Temp_Values_List[10]);
                            Temp_Settings.Sensor_Rotate_Left_Pattern = Convert.ToUInt32(Temp_Values_List[11]);
                            Temp_Settings.Sensor_Rotate_Right_Pattern = Convert.ToUInt32(Temp_Values_List[12]);

                            // If the GUI rejects the values, the command finishes with the error
                            // flag set to true.
                            if (Set_Global_Settings_On_GUI(Temp_Settings))
                            {
                                Prefrom_Operations_While_Finish_To_Send_Command(false, "Succsessfully Finish To Read Settings From Device");
                            }
                            else
                            {
                                Prefrom_Operations_While_Finish_To_Send_Command(true, "Have Error While Try To Read Settings From Device");
                            }

                            // Returns true even when the GUI rejected the values, because the
                            // message was still this command's reply.
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Save-settings counts as answered by an ACK alone. The buffer is not read, so an NCK or
        /// any other message is left for global events.
        /// </summary>
        private bool Process_Save_Device_Settings_Message_Response(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                if (Enet3_Manager.Is_Message_Is_ACK_Message())
                {
                    Prefrom_Operations_While_Finish_To_Send_Command(false, "Succsessfully Finish To Save Settings In Device");
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Same ACK-only rule as saving settings.
        /// </summary>
        private bool Process_Set_Settings_To_Default_Values_Message_Response(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                if (Enet3_Manager.Is_Message_Is_ACK_Message())
                {
                    Prefrom_Operations_While_Finish_To_Send_Command(false, "Succsessfully Finish To Set Settings To Default Values");
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Accepts the activate-debug reply when its first field is the response type and there are
        /// at least two fields.
        /// </summary>
        private bool Process_Activate_Debug_Mode_Message_Response(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                List<string> Temp_Values_List = Global_Functions.Get_Fixed_Data_List(Incoming_Data_Buffer, Is_Zaltazo_Comm());

                if (Temp_Values_List != null)
                {
                    if (Temp_Values_List.Count >= 2)
                    {
                        if (Convert.ToByte(Temp_Values_List[0]) == (byte)Communication_Messages_Types_Enum.ACTIVATE_DEBUG_MODE_MESSAGE_RESPONSE)
                        {
                            // A second field of 0 means the sensor is not connected. The command
                            // still finishes, with the error flag true.
                            if (Convert.ToByte(Temp_Values_List[1]) > 0)
                            {
                                // All Debug Mode Options Are Activated Correctlly
                                Prefrom_Operations_While_Finish_To_Send_Command(false, "Succsessfully Activate Debug Mode In Sensor");
                            }
                            else
                            {
                                // Debug Mode Send Option Not Activated Because  Device Is Not Connected
                                Prefrom_Operations_While_Finish_To_Send_Command(true, "Sensor Is Not Connected, Can't Activate Debug Mode");
                            }

                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Tries sensor events first, then mixer events. Exceptions return false, and
        /// Process_Message_Reading ignores the result.
        /// </summary>
        private bool Process_Global_Events(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                // Check If Sensor Event Message
                if (Process_Sensor_Global_Events(Incoming_Data_Buffer))
                    return true;

                // Check If Mixer Event Message
                if (Process_Mixer_Events(Incoming_Data_Buffer))
                    return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Handles sensor connected and disconnected events. The message type byte is cast back to
        /// the enum to build the event, and field 1 is kept as the device MAC text exactly as
        /// received.
        /// </summary>
        private bool Process_Sensor_Global_Events(List<byte> Incoming_Data_Buffer)
        {
            try
            {
                List<string> Temp_Values_List = Global_Functions.Get_Fixed_Data_List(Incoming_Data_Buffer, Is_Zaltazo_Comm());

                if (Temp_Values_List != null)
                {
                    if (Temp_Values_List.Count >= 2)
                    {
                        if (Convert.ToByte(Temp_Values_List[0]) == (byte)Communication_Messages_Types_Enum.SENSOR_CONNECTED_EVENT_MESSAGE ||
                            Convert.ToByte(Temp_Values_List[0]) == (byte)Communication_Messages_Types_Enum.SENSOR_DISCONNECTED_EVENT_MESSAGE)
                        {
                            Sensor_Event_Message Temp_Sensor_Event = new Sensor_Event_Message((Communication_Messages_Types_Enum)(Convert.ToByte(Temp_Values_List[0])));
                            Temp_Sensor_Event.Device_MAC = Temp_Values_List[1];
                            // Returning true right after adding stops Process_Global_Events from
                            // also passing this message to the mixer handler.
                            Try_To_Add_New_Event_To_GUI(Temp_Sensor_Event);
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }
    }
}
