/*
 * Checks the debug data path from end to end through Monitor_Window. Opening a CSV of
 * accelerometer samples fills Debug_Messages_List, marks peaks and sets the last-value and
 * interrupt labels; saving writes the loaded samples back; and play replays them on a timer and
 * then stops. A theory feeds X values straight into the drawing path to check which swings the
 * direction analysis marks. Each test instance creates its own temporary folder in the constructor
 * and deletes it with its contents in Dispose. Peaks reads the text of each chart mark through
 * Monitor_Window.Field, so assertions compare exact mark strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IMix_Monitor;
using Xunit;

namespace IMix_Monitor_Tests
{
    /// <summary>
    /// Debug data files, their playback, and the direction analysis that marks the peaks
    /// </summary>
    public class Debug_Data_Tests : IDisposable
    {
        // X swings up to 120 and down to -80; reference 8 is missing, and one line does not parse
        public static readonly string[] Swing_File =
        {
            "X,Y,Z,Refernce Number,TimeStamp",
            "0,0,1000,1,40", "40,0,1000,2,80", "80,0,1000,3,120", "120,0,1000,4,160", "60,0,1000,5,200",
            "0,0,1000,6,240", "-40,0,1000,7,280", "not,a,sample,at,all", "-80,0,1000,9,360", "-20,0,1000,10,400",
            "30,0,1000,11,440",
        };

        /// <summary>
        /// A new GUID per test instance keeps repeated or parallel runs from sharing files.
        /// </summary>
        private readonly string Folder = Path.Combine(Path.GetTempPath(), "imix_tests_" + Guid.NewGuid().ToString("N"));

        public Debug_Data_Tests()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes every file the test wrote.
            Directory.Delete(Folder, true);
        }

        internal static List<string> Peaks(Monitor_Window Monitor, string Chart_Name)
        {
            // Returns each mark's Text in the order the chart received the marks.
            return ((IEnumerable)Monitor_Window.Field(Monitor.Get<object>(Chart_Name), "Peaks")).Cast<object>().Select(Peak => (string)Monitor_Window.Field(Peak, "Text")).ToList();
        }

        private string Swing_File_Name()
        {
            // Written again on each call, so every test starts from the same content.
            string File_Name = Path.Combine(Folder, "swing.CSV");
            File.WriteAllLines(File_Name, Swing_File);
            return File_Name;
        }

        [Fact]
        public void Opening_A_File_Draws_It_Marks_Its_Peaks_And_Counts_Its_Gaps()
        {
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Monitor.Click_With_File("Open_Debug_Data_Button", Swing_File_Name());

                // Eleven data lines, less the one that does not parse, leave 10 samples.
                Assert.Equal(10, Monitor.Get<IList>("Debug_Messages_List").Count);
                Assert.Equal(new[] { "UP: H:120,L:40,D:80,P:3", "DN: H:120,L:-80,D:200,P:7" }, Peaks(Monitor, "Accelerometer_X"));
                Assert.Empty(Peaks(Monitor, "Accelerometer_Y"));
                Assert.Empty(Peaks(Monitor, "Accelerometer_Z"));
                // Opened data fills the interrupt boxes as well: X low is marked and X high is
                // not.
                Assert.Equal("Yes", Monitor.Text_Of("X_Low_Interrupt_TextBox"));
                Assert.Equal("", Monitor.Text_Of("X_High_Interrupt_TextBox"));
                Assert.Equal("30", Monitor.Text_Of("ACC_Last_X_Val_Result"));
                Assert.Equal("1000", Monitor.Text_Of("ACC_Last_Z_Val_Result"));
                Assert.Equal("11", Monitor.Text_Of("Debug_Message_Ref_Num_Result"));
                // The last time stamp, 440 ms, is shown as hours:minutes:seconds:milliseconds.
                Assert.Equal("00:00:00:440", Monitor.Text_Of("Last_Device_TimeStamp_Result"));
                // The missing reference 8 counts as one communication error.
                Assert.Equal("1", Monitor.Text_Of("Total_Communication_Errors_Counter_Result"));
            }
        }

        [Fact]
        public void Saving_Writes_The_Loaded_Samples_And_Says_When_There_Are_None()
        {
            string File_Name = Path.Combine(Folder, "saved.CSV");

            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Monitor.Click("Save_Debug_Data_Button");
                // Saving before anything is loaded only raises the no-data notice.
                Assert.True(Monitor.Wait_For_Notice("Have No Data To Save"));

                Monitor.Click_With_File("Open_Debug_Data_Button", Swing_File_Name());
                Monitor.Click_With_File("Save_Debug_Data_Button", File_Name);

                Assert.True(Monitor.Wait_For_Notice("Successfuly Finish To Save Log."));
                // The saved file is the source without the line that failed to parse, header
                // included.
                Assert.Equal(Swing_File.Where(Line => !Line.StartsWith("not")), File.ReadAllLines(File_Name));
            }
        }

        [Fact]
        public void Play_Replays_The_Samples_At_The_Speed_Set_And_Stops()
        {
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                Monitor.Click_With_File("Open_Debug_Data_Button", Swing_File_Name());
                // The timer interval follows this value, as checked below with 1000.
                Monitor.Get<NumericUpDown>("BlackBox_Player_Speed_Numeric").Value = 1;

                Monitor.Click("Start_Stop_Play_Debug_Data_Button");
                Assert.Equal("Stop Play", Monitor.Text_Of("Start_Stop_Play_Debug_Data_Button"));
                // Starting play blanks the display first, so the value from opening the file is
                // gone.
                Assert.Equal("", Monitor.Text_Of("ACC_Last_X_Val_Result"));
                // After the last sample, the button returns to Start Play by itself.
                Assert.True(Monitor.Wait_Until(() => Monitor.Text_Of("Start_Stop_Play_Debug_Data_Button") == "Start Play"));
                Assert.Equal("30", Monitor.Text_Of("ACC_Last_X_Val_Result"));
                Assert.Equal("1", Monitor.Text_Of("Total_Communication_Errors_Counter_Result"));
                Assert.Equal(new[] { "UP: H:120,L:40,D:80,P:3", "DN: H:120,L:-80,D:200,P:7" }, Peaks(Monitor, "Accelerometer_X"));

                Monitor.Get<NumericUpDown>("BlackBox_Player_Speed_Numeric").Value = 1000;
                Monitor.Click("Start_Stop_Play_Debug_Data_Button");
                // At an interval of 1000 the first sample, X = 0, shows before Stop is clicked.
                Monitor.Wait_Until(() => Monitor.Text_Of("ACC_Last_X_Val_Result") == "0");
                Monitor.Click("Start_Stop_Play_Debug_Data_Button");
                Assert.Equal("Start Play", Monitor.Text_Of("Start_Stop_Play_Debug_Data_Button"));
                Assert.Equal(1000, Monitor.Get<Timer>("Play_Debug_Data_Timer").Interval);
                // Stopping halts the timer and leaves the last shown value in place.
                Assert.False(Monitor.Get<Timer>("Play_Debug_Data_Timer").Enabled);
                Assert.Equal("0", Monitor.Text_Of("ACC_Last_X_Val_Result"));
            }
        }

        [Theory]
        // A swing under 50 marks nothing
        [InlineData("0,10,30,10,-10,-30", "")]
        // A swing that does not cross zero does not end its direction
        [InlineData("0,100,300,150,50,10", "")]
        // The first sample starts a direction at its own value, not from zero; a direction that
        // the opposite move takes over peaks where it took over
        [InlineData("500,500,100,-100,200,250", "DN: H:500,L:-100,D:600,P:3")]
        // A value past the extreme drops the begun opposite move, which then starts again from it
        [InlineData("0,100,60,150,-10,50,-40,60,80", "UP: H:150,L:100,D:50,P:3|DN: H:150,L:-40,D:190,P:6")]
        public void Direction_Analysis_Marks_Each_Finished_Swing(string X_Values, string Expected_Peaks)
        {
            using (Monitor_Window Monitor = new Monitor_Window())
            {
                // References rise by one and time stamps by 40 ms, so no gap errors arise; only X
                // varies.
                uint Reference = 0;
                foreach (string Value in X_Values.Split(','))
                {
                    Accelerometer_Debug_Object Sample = new Accelerometer_Debug_Object();
                    Sample.XVal = Convert.ToInt16(Value);
                    Sample.Debug_Message_Refernce_Number = ++Reference;
                    Sample.Device_TimeStamp = Reference * 40;
                    // Each sample goes through the same drawing call that Process_Mixer_Events
                    // uses for live data, with the same false argument.
                    Monitor.Invoke("Add_Accelerometer_Data_To_GUI", Sample, false);
                }

                // The marks are joined with |, so an empty string means no marks at all.
                Assert.Equal(Expected_Peaks, string.Join("|", Peaks(Monitor, "Accelerometer_X")));
            }
        }

        [Fact]
        public void Statistics_Count_A_Repeated_Reference_And_A_Late_Time_As_Two_Errors()
        {
            Debug_Data_Statistics_Object Statistics = new Debug_Data_Statistics_Object();
            // References 5 then 6 at 1000 then 1040 ms arrive in order and add no error.
            Statistics.Update_New_Debug_Data(5, 1000);
            Statistics.Update_New_Debug_Data(6, 1040);
            Assert.Equal(0u, Statistics.Total_Errors_Counter);

            // Repeating reference 6 and going back to 1000 ms adds one error each, 2 in all; the
            // shown time stamp is the latest one received, 1000 ms.
            Statistics.Update_New_Debug_Data(6, 1000);
            Assert.Equal(2u, Statistics.Total_Errors_Counter);
            Assert.Equal("00:00:01:000", Statistics.Get_Device_TimeStamp_As_String());
        }
    }
}
