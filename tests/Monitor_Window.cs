/*
 * Hosts Form1 inside the test process and works it the way a user would. Controls and private
 * fields are found by name through reflection, clicks go through PerformClick, and every wait
 * pumps the message loop so the form's own timers and pop-ups keep running. A 50 ms tick records
 * and closes message boxes and answers whichever file dialog is open with the name that
 * Click_With_File set. Waits return false on timeout instead of throwing, leaving the assertion to
 * the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IMix_Monitor;

namespace IMix_Monitor_Tests
{
    /// <summary>
    /// Runs Form1 in this process as the program does, and works its controls as a user does.
    /// Its file dialogs are answered with the file that a test names, and its message boxes are
    /// read and closed, from a timer that ticks inside their modal loops.
    /// </summary>
    internal sealed class Monitor_Window : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly List<string> Message_Boxes = new List<string>();
        private readonly System.Windows.Forms.Timer Dialog_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Consumed by the next file dialog the timer answers, then set back to null.
        /// </summary>
        private string File_To_Answer;

        public Monitor_Window()
        {
            Form.Show();
            Dialog_Timer.Interval = 50;
            Dialog_Timer.Tick += Answer_Dialogs;
            Dialog_Timer.Start();
            // Pumps once so the form finishes showing before a test reads it.
            Application.DoEvents();
        }

        public static object Field(object Owner, string Name)
        {
            // Walks up through the base types, because GetField with these flags does not return
            // private fields declared on a base class.
            for (Type Owner_Type = Owner.GetType(); Owner_Type != null; Owner_Type = Owner_Type.BaseType)
            {
                FieldInfo Info = Owner_Type.GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (Info != null)
                {
                    return Info.GetValue(Owner);
                }
            }
            // An unknown name fails at once, naming the owner's type and the field.
            throw new MissingFieldException(Owner.GetType().Name, Name);
        }

        public T Get<T>(string Name)
        {
            return (T)Field(Form, Name);
        }

        public string Text_Of(string Name)
        {
            // ToolStrip items are not Controls, so their Text is read directly. Any other name
            // must be a Control or the cast throws.
            return Get<object>(Name) is ToolStripItem Item ? Item.Text : Get<Control>(Name).Text;
        }

        public void Click(string Name)
        {
            object Control = Get<object>(Name);
            if (Control is ToolStripItem Item)
            {
                Item.PerformClick();
            }
            else
            {
                // A button is clicked on its tab
                for (Control Parent = ((Control)Control).Parent; Parent != null; Parent = Parent.Parent)
                {
                    // Every enclosing tab page is selected, so the button becomes visible.
                    // PerformClick does nothing on a button that cannot be selected.
                    if (Parent is TabPage Page)
                    {
                        ((TabControl)Page.Parent).SelectedTab = Page;
                    }
                }
                ((Button)Control).PerformClick();
            }
            // Pumps once so that messages posted by the click run before the caller goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a control that opens a file dialog, and answers the dialog with the file
        /// </summary>
        public void Click_With_File(string Name, string File_Name)
        {
            // Set before the click, because the click opens the dialog modally and only the timer,
            // ticking inside that modal loop, can answer it.
            File_To_Answer = File_Name;
            Click(Name);
        }

        public object Invoke(string Method_Name, params object[] Arguments)
        {
            // Only non-public instance methods of Form1 are looked up. The return value is the
            // invoked method's own result.
            return typeof(Form1).GetMethod(Method_Name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, Arguments);
        }

        public List<string> Notices()
        {
            // A notice's text is taken from the first child control of each open PopUp.
            return Application.OpenForms.OfType<PopUp>().Select(Notice => Notice.Controls[0].Text).ToList();
        }

        public bool Wait_Until(Func<bool> Condition, double Seconds = 10)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (!Condition())
            {
                if (DateTime.Now > End)
                {
                    return false;
                }
                Application.DoEvents();
                // The condition is checked before the deadline, so one that is already true passes
                // even with zero seconds.
                Thread.Sleep(5);
            }
            return true;
        }

        public bool Wait_For_Notice(string Text, double Seconds = 10)
        {
            return Wait_Until(() => Notices().Contains(Text), Seconds);
        }

        /// <summary>
        /// Picks the hub's port and the link type, connects, and waits for the hub's answer
        /// </summary>
        public void Connect(Hub_Stand_In Hub, int Link_Type_Index)
        {
            Get<ComboBox>("Comm_Ports_ComboBox").SelectedItem = Hub.Port_Name;
            Get<ComboBox>("StarLink_Type_ComboBox").SelectedIndex = Link_Type_Index;
            Click("Connect_To_Device_Button");
        }

        public bool Connect_And_Wait(Hub_Stand_In Hub, int Link_Type_Index)
        {
            Connect(Hub, Link_Type_Index);
            // Success is judged by the status label alone.
            return Wait_Until(() => Text_Of("Server_Status_Label") == "Device Status: Device Is Connected");
        }

        private void Answer_Dialogs(object sender, EventArgs e)
        {
            foreach (Form Open_Form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are recognised by their runtime type name, and their text is read
                // from a private field of that form.
                if (Open_Form.GetType().Name == "MessageBoxForm" && Open_Form.Visible)
                {
                    Message_Boxes.Add((string)Field(Open_Form, "msgbox_text"));
                    Open_Form.Close();
                }
            }

            // Both of Form1's dialog fields are checked on every tick. A dialog counts as open
            // when the form holding its file-name box is visible.
            foreach (string Dialog_Name in new[] { "SaveFileDlg", "OpenAFileDlg" })
            {
                FileDialog Dialog = Get<FileDialog>(Dialog_Name);
                ComboBox File_Name_Box = (ComboBox)Field(Dialog, "fileNameComboBox");
                Form Dialog_Form = File_Name_Box.FindForm();

                if (Dialog_Form != null && Dialog_Form.Visible)
                {
                    File_Name_Box.Text = File_To_Answer;
                    File_To_Answer = null;
                    ((Button)Field(Dialog, "openSaveButton")).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            // Stopped first so the timer does not tick against a closed form.
            Dialog_Timer.Stop();
            Form.Close();
            Form.Dispose();
            // Notices are separate forms and stay open after Form1 closes. They are closed here so
            // they do not show up in the next test's Notices.
            foreach (PopUp Notice in Application.OpenForms.OfType<PopUp>().ToList())
            {
                Notice.Close();
            }
        }
    }
}
