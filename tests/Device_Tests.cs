/*
 * Drives Form1 against real hub processes through Monitor_Window, with each Hub_Stand_In on a port
 * of its own, and checks what the hub's replies and events put on screen. Every test connects
 * first. Most then set controls, click a command button and poll for the command's success notice
 * before reading labels, controls or grid rows. The two theories run once for link type index 0
 * and once for index 1, so those paths are checked over both link types. Event_Texts and Row_Of
 * both read the event grid's text column: the waits use the first and the row lookups use the
 * second.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IMix_Monitor;
using Xunit;

namespace IMix_Monitor_Tests
{
    /// <summary>
    /// The device's commands and events, each against the hub stand-in on its own port
    /// </summary>
    public class Device_Tests
    {
        /// <summary>
        /// Both link types must give the same version text and button states. A second click on the
        /// connect button must then fully undo the connection.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Connect_Shows_The_Version_And_Disconnect_Returns(int Link_Type_Index)
        {
            // The hub is declared first so it is disposed last, after the window that talks to its
            // port.
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                // Connect returns right after the click. The notice wait below is what gives the
                // hub time to answer.
                Monitor.Connect(Hub, Link_Type_Index);

                // Wait_For_Notice polls for up to ten seconds for an open PopUp whose text is
                // exactly this, and returns false on timeout.
                Assert.True(Monitor.Wait_For_Notice("Device Is Connected"));
                Assert.Equal("SV: 1.2 , HV: 1.0", Monitor.Text_Of("Device_Version_Label"));
                Assert.Equal("Device Status: Device Is Connected", Monitor.Text_Of("Server_Status_Label"));
                // While a link is open, device commands are enabled and opening saved debug data
                // is disabled. Disconnecting re-enables it, as checked further down.
                Assert.True(Monitor.Get<ToolStripMenuItem>("Read_Settings_From_Device_Button").Enabled);
                Assert.True(Monitor.Get<Button>("Activate_Debug_Mode_Button").Enabled);
                Assert.False(Monitor.Get<Button>("Open_Debug_Data_Button").Enabled);

                // The same button disconnects when a link is open. That is why its caption is
                // expected to go back to the connect text.
                Monitor.Click("Connect_To_Device_Button");

                Assert.Equal("Device Status: Device Is Disconnected", Monitor.Text_Of("Server_Status_Label"));
                Assert.Equal("", Monitor.Text_Of("Device_Version_Label"));
                Assert.Equal("Connect To Device...", Monitor.Text_Of("Connect_To_Device_Button"));
                Assert.False(Monitor.Get<System.IO.Ports.SerialPort>("PortConection").IsOpen);
                Assert.True(Monitor.Get<Button>("Open_Debug_Data_Button").Enabled);
            }
        }

        [Fact]
        public void A_Port_With_No_Hub_Gives_No_Response_After_The_Retries()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                // Pause sends SIGSTOP to the hub process. The port still exists and opens, but
                // nothing is ever read back.
                Hub.Pause();
                Monitor.Connect(Hub, 1);

                // The limit is 30 seconds rather than the default 10, leaving room for the
                // retries. Monitor_Window's dialog timer records the box's text in Message_Boxes
                // and closes it.
                Assert.True(Monitor.Wait_Until(() => Monitor.Message_Boxes.Count > 0, 30));
                // Exactly one message box must have appeared, and with this text.
                Assert.Equal(new[] { "There was no response from the unit. Try to reconnect." }, Monitor.Message_Boxes);
                Assert.Equal("Device Status: Device Is Disconnected", Monitor.Text_Of("Server_Status_Label"));
            }
        }

        [Fact]
        public void Read_Settings_Fills_The_Controls_With_The_Hubs()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                // Connect_And_Wait returns false if the status label does not read connected
                // within ten seconds.
                Assert.True(Monitor.Connect_And_Wait(Hub, 1));
                // The controls are first moved away from the hub's values, so the assertions below
                // can only pass if the read overwrote them.
                Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value = 9;
                Monitor.Get<ComboBox>("Sensor_Rotate_Right_Step_4_ComboBox").SelectedIndex = 0;

                Monitor.Click("Read_Settings_From_Device_Button");

                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Read Settings From Device"));
                // Both the ID 56 and "Y Low" must come from the hub. The defaults test below
                // expects the same 56 after a reset to defaults.
                Assert.Equal(56, Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value);
                // The combo box is compared by its displayed text rather than its index.
                Assert.Equal("Y Low", Monitor.Get<ComboBox>("Sensor_Rotate_Right_Step_4_ComboBox").Text);
            }
        }

        /// <summary>
        /// Round trip: saved values are scrambled on screen and then read back. A field that save
        /// leaves out, or that read puts in the wrong control, fails here.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Saved_Settings_Read_Back_From_The_Hub(int Link_Type_Index)
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, Link_Type_Index));
                // Each saved value differs from the scramble value set after the save, so a read
                // that changed nothing cannot pass.
                Monitor.Get<NumericUpDown>("Hub_Advertising_Time_Interval_Numeric").Value = 2500;
                Monitor.Get<NumericUpDown>("Hub_MAC_Byte_5_Numeric").Value = 0x3C;
                Monitor.Get<ComboBox>("Sensor_Preformance_ComboBox").SelectedIndex = 2;
                Monitor.Get<ComboBox>("Sensor_Rotate_Left_Step_1_ComboBox").SelectedIndex = 0;

                Monitor.Click("Save_Settings_In_Device_Button");
                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Save Settings In Device"));

                // Scrambled after the save, so the read below must supply every value that is
                // checked.
                Monitor.Get<NumericUpDown>("Hub_Advertising_Time_Interval_Numeric").Value = 1;
                Monitor.Get<NumericUpDown>("Hub_MAC_Byte_5_Numeric").Value = 0;
                Monitor.Get<ComboBox>("Sensor_Preformance_ComboBox").SelectedIndex = 0;
                Monitor.Get<ComboBox>("Sensor_Rotate_Left_Step_1_ComboBox").SelectedIndex = 3;
                Monitor.Click("Read_Settings_From_Device_Button");

                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Read Settings From Device"));
                Assert.Equal(2500, Monitor.Get<NumericUpDown>("Hub_Advertising_Time_Interval_Numeric").Value);
                Assert.Equal(0x3C, Monitor.Get<NumericUpDown>("Hub_MAC_Byte_5_Numeric").Value);
                Assert.Equal(2, Monitor.Get<ComboBox>("Sensor_Preformance_ComboBox").SelectedIndex);
                Assert.Equal("X Low", Monitor.Get<ComboBox>("Sensor_Rotate_Left_Step_1_ComboBox").Text);
                // This event row can land after the read notice, so it is polled for rather than
                // checked once.
                Assert.True(Monitor.Wait_Until(() => Event_Texts(Monitor).Contains("Settings Updated In Sensor Succsessfully")));
            }
        }

        [Fact]
        public void Set_To_Defaults_Returns_The_Hub_To_Its_Default_Settings()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 1));
                // The device ID 9 is saved to the hub first. The 56 read back after the defaults
                // command therefore has to come from the hub.
                Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value = 9;
                Monitor.Click("Save_Settings_In_Device_Button");
                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Save Settings In Device"));

                Monitor.Click("Set_Settings_To_Default_Values_Button");
                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Set Settings To Default Values"));
                Monitor.Click("Read_Settings_From_Device_Button");

                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Read Settings From Device"));
                Assert.Equal(56, Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value);
            }
        }

        [Fact]
        public void Reset_Finishes_Without_A_Reply_And_The_Hub_Restarts()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 0));

                Monitor.Click("Prefrom_Reset_To_Device_Button");

                // A success notice is expected even though the hub sends no reply, and the status
                // must stay connected.
                Assert.True(Monitor.Wait_For_Notice("Succsessfully Finish To Prefrom Reset To Device"));
                Assert.Equal("Device Status: Device Is Connected", Monitor.Text_Of("Server_Status_Label"));
                // The hub's restart shows up as a sensor-disconnected row in the event grid.
                Assert.True(Monitor.Wait_Until(() => Event_Texts(Monitor).Contains("Sensor Disconnected From Hub")));
            }
        }

        [Fact]
        public void Debug_Mode_Activates_With_A_Sensor_And_Not_Without()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Hub_Stand_In Hub_Without_Sensor = new Hub_Stand_In("--no-sensor"))
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 1));
                // With fixed accelerometer data on, the Z value shown must be 1000. The
                // accelerometer test below leaves the box off and expects 250.
                Monitor.Get<CheckBox>("Send_Fixed_ACC_Data_CheckBox").Checked = true;
                Monitor.Click("Activate_Debug_Mode_Button");
                Assert.True(Monitor.Wait_For_Notice("Succsessfully Activate Debug Mode In Sensor"));
                Assert.True(Monitor.Wait_Until(() => Event_Texts(Monitor).Contains("Succsessfully Start Debug Mode In Sensor")));
                // The samples list is read as a non-generic IList, so only its count and items are
                // used.
                Assert.True(Monitor.Wait_Until(() => Monitor.Get<IList>("Debug_Messages_List").Count > 0));
                Assert.Equal("1000", Monitor.Text_Of("ACC_Last_Z_Val_Result"));

                Monitor.Click("Deactivate_Debug_Mode_Button");
                // Deactivation is seen as the status label returning to connected.
                Assert.True(Monitor.Wait_Until(() => Monitor.Text_Of("Server_Status_Label") == "Device Status: Device Is Connected"));
                // A condition that is never true turns Wait_Until into a pause that keeps pumping
                // messages. Half a second lets samples already in flight land, then one more
                // second must add none.
                Monitor.Wait_Until(() => false, 0.5);
                int Samples = Monitor.Get<IList>("Debug_Messages_List").Count;
                Monitor.Wait_Until(() => false, 1);
                Assert.Equal(Samples, Monitor.Get<IList>("Debug_Messages_List").Count);

                // Clicking connect while linked disconnects first, so the same window can then
                // connect to the hub without a sensor.
                Monitor.Click("Connect_To_Device_Button");
                Assert.True(Monitor.Connect_And_Wait(Hub_Without_Sensor, 1));
                Monitor.Click("Activate_Debug_Mode_Button");
                Assert.True(Monitor.Wait_For_Notice("Sensor Is Not Connected, Can't Activate Debug Mode"));
            }
        }

        [Fact]
        public void Hub_Events_Become_Event_Grid_Rows_With_Their_Texts_And_Colours()
        {
            // The battery argument 3300 is expected to show as "3.300" in the periodic report row.
            using (Hub_Stand_In Hub = new Hub_Stand_In("--battery 3300"))
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 0));
                // Both intervals are set to 1 and saved so that periodic reports arrive within the
                // wait.
                Monitor.Get<NumericUpDown>("Sensor_Periodic_Report_Time_Interval_Numeric").Value = 1;
                Monitor.Get<NumericUpDown>("Sensor_KeepAlive_Report_Time_Interval_Numeric").Value = 1;
                Monitor.Click("Save_Settings_In_Device_Button");

                DataGridView Grid = Monitor.Get<DataGridView>("Event_Grid");
                // Both event kinds must be present before any lookup, because Row_Of throws when
                // no row has the text.
                Assert.True(Monitor.Wait_Until(() => Event_Texts(Monitor).Contains("Mixer Periodic Report") && Event_Texts(Monitor).Contains("Mixer Low Battery Event Report")));

                DataGridViewRow Connected = Row_Of(Grid, "Sensor Connected To Hub");
                // Cell 2 holds the sensor's address, and cell 1 holds the event text that Row_Of
                // matches on.
                Assert.Equal("C4:7F:51:0A:3B:12", Connected.Cells[2].Value);
                Assert.Equal(Color.LimeGreen, Connected.DefaultCellStyle.ForeColor);
                DataGridViewRow Periodic = Row_Of(Grid, "Mixer Periodic Report");
                // The mixer state depends on what the hub reports at that moment, so any of the
                // three texts is accepted.
                Assert.Contains((string)Periodic.Cells[3].Value, new[] { "Mixer Is Not Active", "Mixer Rotate To The Left", "Mixer Rotate To The Right" });
                // Cell 6 shows the battery argument 3300 as "3.300", three decimals after dividing
                // by 1000.
                Assert.Equal("3.300", Periodic.Cells[6].Value);
                Assert.Equal(Color.DeepSkyBlue, Periodic.DefaultCellStyle.ForeColor);
                // Cell 7 holds the parsed message object itself, not text.
                Assert.IsType<IMix_Monitor.Sensor_Event_Message>(Periodic.Cells[7].Value);
                Assert.Equal(Color.Goldenrod, Row_Of(Grid, "Mixer Low Battery Event Report").DefaultCellStyle.ForeColor);
                // The current cell must sit on the last row, so the grid follows the newest event.
                Assert.Equal(Grid.RowCount - 1, Grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void Mixer_Debug_Reports_Fill_The_Report_Grid_And_The_Interrupt_Boxes()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 1));
                // With debug option index 1, the mixer reports are expected in Debug_Report_Grid.
                Monitor.Get<ComboBox>("Debug_Mode_Option_ComboBox").SelectedIndex = 1;
                Monitor.Click("Activate_Debug_Mode_Button");

                DataGridView Grid = Monitor.Get<DataGridView>("Debug_Report_Grid");
                // Two rows are needed to compare consecutive reference numbers. The wait is 20
                // seconds instead of the default 10.
                Assert.True(Monitor.Wait_Until(() => Grid.RowCount >= 2, 20));

                DataGridViewRow Report = Grid.Rows[Grid.RowCount - 1];
                // Cell 11 holds one of two interrupt texts. The test notes which one, then expects
                // the matching interrupt box to say Yes and the other to stay empty.
                bool Is_Low = (string)Report.Cells[11].Value == "XLOW( 0x01 )";
                Assert.Equal(Is_Low ? "XLOW( 0x01 )" : "XHIGH( 0x02 )", Report.Cells[11].Value);
                Assert.Equal(Is_Low ? "Yes" : "", Monitor.Text_Of("X_Low_Interrupt_TextBox"));
                Assert.Equal(Is_Low ? "" : "Yes", Monitor.Text_Of("X_High_Interrupt_TextBox"));
                Assert.Equal("30", Report.Cells[4].Value);
                Assert.Equal("2000", Report.Cells[8].Value);
                // Cell 1 must count up by one between the first two rows, so no report was lost or
                // repeated there.
                Assert.Equal(int.Parse((string)Grid.Rows[0].Cells[1].Value) + 1, int.Parse((string)Grid.Rows[1].Cells[1].Value));
            }
        }

        [Fact]
        public void Accelerometer_Samples_Draw_On_The_Charts_With_Their_Peaks()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 0));
                Monitor.Click("Activate_Debug_Mode_Button");

                // Waits up to 30 seconds for at least two peak texts on the X chart.
                Assert.True(Monitor.Wait_Until(() => Debug_Data_Tests.Peaks(Monitor, "Accelerometer_X").Count >= 2, 30));
                // A peak text reads UP or DN, followed by H, L (which may be negative), D and P
                // integer fields.
                Assert.Matches(@"^(UP|DN): H:\d+,L:-?\d+,D:\d+,P:\d+$", Debug_Data_Tests.Peaks(Monitor, "Accelerometer_X")[0]);
                // At least one of the four interrupt boxes must say Yes. Which one depends on the
                // samples received.
                Assert.True(Monitor.Text_Of("X_Low_Interrupt_TextBox") == "Yes" || Monitor.Text_Of("X_High_Interrupt_TextBox") == "Yes" ||
                            Monitor.Text_Of("Y_Low_Interrupt_TextBox") == "Yes" || Monitor.Text_Of("Y_High_Interrupt_TextBox") == "Yes");
                // Without fixed data the Z value shown is 250, against 1000 in the debug-mode test
                // that sets the checkbox.
                Assert.Equal("250", Monitor.Text_Of("ACC_Last_Z_Val_Result"));
                // A frame whose CRC matches that of the ACK the monitor last sent is taken for its echo and
                // dropped, about one in six thousand: the gap it leaves counts as an error
                IList Samples = Monitor.Get<IList>("Debug_Messages_List");
                Accelerometer_Debug_Object First = (Accelerometer_Debug_Object)Samples[0];
                Accelerometer_Debug_Object Last = (Accelerometer_Debug_Object)Samples[Samples.Count - 1];
                // The reference number shown must be the newest sample's.
                Assert.Equal(Last.Debug_Message_Refernce_Number.ToString(), Monitor.Text_Of("Debug_Message_Ref_Num_Result"));
                // The error count is the span of reference numbers minus the samples held. For
                // example, first 10, last 19 and 9 samples give 19 - 10 + 1 - 9 = 1 missing frame.
                Assert.Equal((Last.Debug_Message_Refernce_Number - First.Debug_Message_Refernce_Number + 1 - Samples.Count).ToString(),
                             Monitor.Text_Of("Total_Communication_Errors_Counter_Result"));
                // The first two time fields must be zero, followed by two digits and then three
                // digits.
                Assert.Matches(@"^00:00:\d\d:\d{3}$", Monitor.Text_Of("Last_Device_TimeStamp_Result"));
            }
        }

        private static string[] Event_Texts(Monitor_Window Monitor)
        {
            // Cell 1 of every event row, in grid order. The array is rebuilt on each call, so
            // polling sees new rows.
            return Monitor.Get<DataGridView>("Event_Grid").Rows.Cast<DataGridViewRow>().Select(Row => (string)Row.Cells[1].Value).ToArray();
        }

        private static DataGridViewRow Row_Of(DataGridView Grid, string Event_Text)
        {
            // First throws InvalidOperationException when no row has the text, so callers wait for
            // that text beforehand.
            return Grid.Rows.Cast<DataGridViewRow>().First(Row => (string)Row.Cells[1].Value == Event_Text);
        }
    }
}
