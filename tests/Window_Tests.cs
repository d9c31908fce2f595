/*
 * Exercises Form1 mostly without talking to a hub: its start-up state, settings files written and
 * read back, a server commands file, erasing loaded debug data, exiting and chart layout. A hub
 * process is started only where a port must appear in the list or a link must be open before exit.
 * Each test instance creates its own temporary folder and deletes it in Dispose. The assembly
 * attribute turns off parallel runs for all test classes, since every test drives WinForms in this
 * one process and Hub_Stand_In takes ports from one static counter.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IMix_Monitor_Tests
{
    /// <summary>
    /// What the window does with no hub: start, settings files, server commands file, erase,
    /// exit and the charts' layout
    /// </summary>
    public class Window_Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named folder.
        /// </summary>
        private readonly string Folder = Path.Combine(Path.GetTempPath(), "imix_tests_" + Guid.NewGuid().ToString("N"));

        public Window_Tests()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            // Deleted recursively, together with any file the test wrote.
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void Start_Shows_The_Ports_And_The_Default_Settings()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.Equal("IMix Monitor Version 1.1.0", Monitor.Form.Text);
                Assert.Contains(Hub.Port_Name, Monitor.Get<ComboBox>("Comm_Ports_ComboBox").Items.Cast<string>());
                // The serial port's name follows the port box's current text from the start.
                Assert.Equal(Monitor.Get<ComboBox>("Comm_Ports_ComboBox").Text, Monitor.Get<System.IO.Ports.SerialPort>("PortConection").PortName);
                Assert.Equal(0, Monitor.Get<ComboBox>("StarLink_Type_ComboBox").SelectedIndex);
                Assert.Equal("Device Status: Device Is Disconnected", Monitor.Text_Of("Server_Status_Label"));
                Assert.False(Monitor.Get<ToolStripMenuItem>("Read_Settings_From_Device_Button").Enabled);
                // The on-screen settings at start must match the text of a freshly constructed
                // Global_Settings_Object.
                Assert.Equal(new IMix_Monitor.Global_Settings_Object().ToString(), Settings_On_Screen(Monitor));
            }
        }

        [Fact]
        public void Settings_Saved_To_A_File_Open_Back()
        {
            string File_Name = Path.Combine(Folder, "settings.SET");

            using (Monitor_Window Monitor = new Monitor_Window())
            {
                // Values away from the defaults, so the file round trip is visible.
                Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value = 7;
                Monitor.Get<ComboBox>("Sensor_Rotate_Left_Step_1_ComboBox").SelectedIndex = 5;
                string Saved = Settings_On_Screen(Monitor);
                Monitor.Click_With_File("Save_Parameters_Settings_To_File_Button", File_Name);
                Assert.True(Monitor.Wait_For_Notice("Successfuly Finish To Save Server Settings File."));

                // Changed after the save, so only the reopened file can bring the saved values
                // back.
                Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value = 9;
                Monitor.Get<ComboBox>("Sensor_Rotate_Left_Step_1_ComboBox").SelectedIndex = 0;
                Monitor.Click_With_File("Open_Parameters_Settings_From_File_Button", File_Name);

                Assert.True(Monitor.Wait_For_Notice("Successfuly Finish To Load Settings From File."));
                Assert.Equal(Saved, Settings_On_Screen(Monitor));
                // The file holds exactly one line: the settings' text form.
                Assert.Equal(new[] { Saved }, File.ReadAllLines(File_Name));
                // After a load, the title gains the settings file's path.
                Assert.Equal("IMix Monitor Version 1.1.0  ,Current Settings File Name " + File_Name, Monitor.Form.Text);
            }
        }

        [Fact]
        public void A_Settings_File_With_A_Bad_Line_Counts_It_And_A_Locked_One_Is_Reported()
        {
            string File_Name = Path.Combine(Folder, "bad.SET");
            // The first line has 9 comma fields and the second has 12, like the text that
            // Settings_On_Screen returns. The load is expected to count the first line as one
            // error and still apply the second.
            File.WriteAllLines(File_Name, new[] { "1000,1,56,1,00:00:00:00:00:00,1000,1,0,60", "2000,2,8,3,0A:0B:0C:0D:0E:0F,500,3,1,10,20,1,2" });

            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Monitor.Click_With_File("Open_Parameters_Settings_From_File_Button", File_Name);

                Assert.True(Monitor.Wait_For_Notice("Have 1 Errors ,While Try To Load Settings From File"));
                // The screen ends up with the good line's values.
                Assert.Equal("2000,2,8,3,0A:0B:0C:0D:0E:0F,500,3,1,10,20,1,2", Settings_On_Screen(Monitor));

                // Another program holds the file
                using (new FileStream(File_Name, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // Opening with FileShare.None makes the form's own open of the file fail while
                    // the using block lasts.
                    Monitor.Click_With_File("Open_Parameters_Settings_From_File_Button", File_Name);
                }
                // Only the start of the notice is checked.
                Assert.True(Monitor.Wait_Until(() => Monitor.Notices().Any(Notice => Notice.StartsWith("Have Error,While Try To Load Settings From File"))));
            }
        }

        /// <summary>
        /// Each case gives the expected third line for its link type. The other lines are built by
        /// replacing its "7,1"; with index 1, for example, "30,1,7,0,7,1" becomes
        /// "30,1,7,0,7,5,60,0,1".
        /// </summary>
        [Theory]
        [InlineData(0, "153,7,\"7,1\"")]
        [InlineData(1, "30,1,7,0,7,1")]
        public void Server_Commands_File_Holds_The_Commands_For_The_Hub_And_Link(int Link_Type_Index, string Read_Version_Line)
        {
            string File_Name = Path.Combine(Folder, "commands.txt");

            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Monitor.Get<NumericUpDown>("Hub_Device_ID_Numeric").Value = 7;
                Monitor.Get<ComboBox>("StarLink_Type_ComboBox").SelectedIndex = Link_Type_Index;
                Monitor.Get<CheckBox>("Send_Fixed_ACC_Data_CheckBox").Checked = true;
                Monitor.Click_With_File("Create_Server_Commands_Button", File_Name);

                Assert.True(Monitor.Wait_For_Notice("Successfuly Finish To Create Commands File."));
                string[] Lines = File.ReadAllLines(File_Name);
                // Indexing Lines[2] also requires the file to have at least three lines, or it
                // throws.
                Assert.Equal(Read_Version_Line, Lines[2]);
                Assert.Contains(Read_Version_Line.Replace("7,1", "7,5,60,0,1"), Lines);
                Assert.Contains(Read_Version_Line.Replace("7,1", "7,5,0,0,0"), Lines);
                Assert.Contains(Read_Version_Line.Replace("7,1", "7,6"), Lines);
            }
        }

        [Fact]
        public void Erase_Clears_Grids_Charts_And_Values()
        {
            string File_Name = Path.Combine(Folder, "data.CSV");
            // Debug_Data_Tests.Swing_File provides the lines of a saved debug data file.
            File.WriteAllLines(File_Name, Debug_Data_Tests.Swing_File);

            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Monitor.Click_With_File("Open_Debug_Data_Button", File_Name);
                // The load is confirmed through the last X value before anything is erased.
                Assert.Equal("30", Monitor.Text_Of("ACC_Last_X_Val_Result"));

                Monitor.Click("Erase_Data_Button");

                // Erase must empty the samples list, the chart peaks, the result and interrupt
                // boxes, and the event grid.
                Assert.Empty(Monitor.Get<System.Collections.IList>("Debug_Messages_List"));
                Assert.Empty(Debug_Data_Tests.Peaks(Monitor, "Accelerometer_X"));
                Assert.Equal("", Monitor.Text_Of("ACC_Last_X_Val_Result"));
                Assert.Equal("", Monitor.Text_Of("Total_Communication_Errors_Counter_Result"));
                Assert.Equal("", Monitor.Text_Of("X_Low_Interrupt_TextBox"));
                Assert.Equal(0, Monitor.Get<DataGridView>("Event_Grid").RowCount);
            }
        }

        [Fact]
        public void Exit_Stops_The_Communication()
        {
            using (Hub_Stand_In Hub = new Hub_Stand_In())
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Assert.True(Monitor.Connect_And_Wait(Hub, 1));

                Monitor.Click("Exit_Button");

                // Exit must close the port and stop the refresh timer.
                Assert.False(Monitor.Get<System.IO.Ports.SerialPort>("PortConection").IsOpen);
                Assert.False(Monitor.Get<Timer>("Refresh_Data_Timer").Enabled);
                // Either outcome is accepted for the form, disposed or only hidden.
                Assert.True(Monitor.Form.IsDisposed || !Monitor.Form.Visible);
            }
        }

        [Fact]
        public void Tab_Change_And_Resize_Lay_The_Charts_Out()
        {
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                TabPage Tab = Monitor.Get<TabPage>("Accelerometer_Tab");
                Control X = Monitor.Get<Control>("Accelerometer_X");
                Control Z = Monitor.Get<Control>("Accelerometer_Z");

                // Selecting the tab lays the charts out, and DoEvents lets that layout run.
                Monitor.Get<TabControl>("Main_Tab_Control").SelectedTab = Tab;
                Application.DoEvents();
                // The X chart must end 3 pixels from the tab's right edge, and the Z chart's
                // bottom must sit 0 to 9 pixels above the tab's bottom.
                Assert.Equal(Tab.ClientSize.Width - 3, X.Right);
                Assert.InRange(Tab.ClientSize.Height - Z.Bottom, 0, 9);

                // Growing the form by 100 by 90 must keep the same margins, so the layout follows
                // resizes.
                Monitor.Form.Width += 100;
                Monitor.Form.Height += 90;
                Application.DoEvents();
                Assert.Equal(Tab.ClientSize.Width - 3, X.Right);
                Assert.InRange(Tab.ClientSize.Height - Z.Bottom, 0, 9);
            }
        }

        private static string Settings_On_Screen(Monitor_Window Monitor)
        {
            // Get_Global_Settings_From_GUI is non-public, so it is called through Invoke. Its
            // ToString is compared with the single line a settings file holds.
            return Monitor.Invoke("Get_Global_Settings_From_GUI").ToString();
        }
    }
}
