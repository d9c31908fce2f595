/*
 * Static helpers that turn raw hub input into display text. They trim serial port names, split a
 * received byte frame into comma-separated fields and parse colon-separated hex MAC strings. They
 * also map interrupt bits, mixer states, battery readings, event types and timestamps to strings
 * or colours. None of them keeps state, so they can be called in any order. Most parse failures
 * are caught and turned into a fixed fallback result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace IMix_Monitor
{
    public class Global_Functions
    {
        /// <summary>
        /// Walks back from the last character, dropping each trailing non-digit until it meets a
        /// digit, and returns what is left. For example, "COM12:" loses the colon and returns
        /// "COM12". The loop stops before index 0, so an empty name, or one with no digit after its
        /// first character, gives "".
        /// </summary>
        public static string Get_Fixed_Port_Name(string Original_Port_Name)
        {
            for (int i = Original_Port_Name.Length - 1; i > 0; i--)
            {
                if (Original_Port_Name[i] >= '0' && Original_Port_Name[i] <= '9')
                {
                    return Original_Port_Name;
                }

                Original_Port_Name = Original_Port_Name.Remove(i, 1);
            }

            return "";
        }

        //**********************************************************

        public static List<string> Get_Fixed_Data_List(List<byte> Data_List, bool Is_Zaltazo)
        {
            // Works on a copy of the bytes, so the caller's list is not changed. The first five
            // bytes are dropped, and the rest are decoded with the system's default ANSI code
            // page, trimmed and split on commas. Example: five header bytes followed by "12,34,56"
            // give ["12","34","56"], or ["34","56"] when Is_Zaltazo is true. Returns null when
            // the frame has five bytes or fewer, or when anything throws, including a null list.
            try
            {
                List<byte> Recieve_Data_List = new List<byte>(Data_List);

                if (Recieve_Data_List.Count > 5)
                {
                    Recieve_Data_List.RemoveRange(0, 5);
                    string Str_To_Parse = Encoding.Default.GetString(Recieve_Data_List.ToArray());

                    string[] Parsing_Str = Str_To_Parse.Trim().Split(',');

                    List<string> Data_Values_List = new List<string>();


                    int Start_Index = Is_Zaltazo ? 1 : 0;    //In Zaltazo command we need to start from index 1



                    if (Parsing_Str != null && Parsing_Str.Length > 0)
                    {
                        for (int i = Start_Index; i < Parsing_Str.Length; i++)
                        {
                            Data_Values_List.Add(Parsing_Str[i]);
                        }

                        return Data_Values_List;
                    }

                }
            }
            catch
            {


            }

            return null;
        }

        //**********************************************************

        public static byte[] Get_Fixed_MAC_Addres_From_String(string Original_Data)
        {
            // Always returns a six-byte array. It stays all zeros for a null or empty string, or
            // for one with fewer than six colon-separated parts. Parts after the sixth are
            // ignored. Each part is read as hex, so "0A:1B:2C:3D:4E:5F" gives 0x0A through 0x5F.
            // If a part is not valid hex, the bytes parsed before it are kept and the rest stay
            // zero.
            byte[] Convert_Value = new byte[6];

            if (Original_Data != null && Original_Data != "")
            {
                string[] Parsing_Str = Original_Data.Trim().Split(':');

                if (Parsing_Str != null && Parsing_Str.Length >= 6)
                {
                    try
                    {
                        Convert_Value[0] = Convert.ToByte(Parsing_Str[0], 16);
                        Convert_Value[1] = Convert.ToByte(Parsing_Str[1], 16);
                        Convert_Value[2] = Convert.ToByte(Parsing_Str[2], 16);
                        Convert_Value[3] = Convert.ToByte(Parsing_Str[3], 16);
                        Convert_Value[4] = Convert.ToByte(Parsing_Str[4], 16);
                        Convert_Value[5] = Convert.ToByte(Parsing_Str[5], 16);
                    }
                    catch
                    {

                    }

                }
            }

            return Convert_Value;
        }


        //*******************************************

        public static string Get_Interrupt_Description(byte Value)
        {
            // Bits 0 to 5 each add one axis low/high name, in bit order. Bits 6 and 7 have no name
            // and show only in the hex suffix. Example: 0x05 sets bits 0 and 2 and gives
            // "XLOW,YLOW( 0x05 )", while 0 gives just "( 0x00 )".
            string Ret_Value = "";

            if ((Value & 1) > 0)
                Ret_Value += "XLOW,";

            if ((Value & 2) > 0)
                Ret_Value += "XHIGH,";

            if ((Value & 4) > 0)
                Ret_Value += "YLOW,";

            if ((Value & 8) > 0)
                Ret_Value += "YHIGH,";

            if ((Value & 16) > 0)
                Ret_Value += "ZLOW,";

            if ((Value & 32) > 0)
                Ret_Value += "ZHIGH,";

            // Removes the comma left after the last name before the hex value is added.
            Ret_Value = Ret_Value.TrimEnd(',');
            Ret_Value = Ret_Value + "( 0x" + Value.ToString("X2") + " )";

            return Ret_Value;
        }

        //*********************************************************


        public static string Get_Mixer_Current_State_Description(string Value)
        {
            // The text must parse as a decimal number that fits a byte. Empty, non-numeric or
            // out-of-range text such as "300", and any value other than 0, 1 or 2, all end at
            // "Unknown Mixer State".
            if (Value != null && Value != "")
                try
                {
                    byte Convert_Value = Convert.ToByte(Value);

                    switch (Convert_Value)
                    {
                        case 0:
                            return "Mixer Is Not Active";


                        case 1:
                            return "Mixer Rotate To The Left";


                        case 2:
                            return "Mixer Rotate To The Right";

                    }
                }
                catch (Exception)
                {

                }

            return "Unknown Mixer State";
        }

        //*********************************************************

        public static string Get_Mixer_Fixed_Battery_Voltage(string Value)
        {
            // Parses the reading with the current culture, divides it by 1000 and shows three
            // decimals, so "3650" becomes "3.650". Null, empty or unparsable text gives "0.000".
            if (Value != null && Value != "")
                try
                {
                    decimal Convert_Value = Convert.ToDecimal(Value);
                    Convert_Value = Convert_Value / 1000;

                    return Convert_Value.ToString("0.000");
                }
                catch (Exception)
                {
                }

            return "0.000";
        }

        //*********************************************************
        public static System.Drawing.Color Get_Event_Type_Fore_Color(Communication_Messages_Types_Enum Event_Type)
        {
            // Each known event type maps to one fixed colour, and the stop and settings-error
            // events share OrangeRed. Any other value falls through the switch to White.
            try
            {
                switch (Event_Type)
                {
                    case Communication_Messages_Types_Enum.SENSOR_CONNECTED_EVENT_MESSAGE:
                        return System.Drawing.Color.LimeGreen;


                    case Communication_Messages_Types_Enum.SENSOR_DISCONNECTED_EVENT_MESSAGE:
                        return System.Drawing.Color.Red;


                    case Communication_Messages_Types_Enum.NEW_DATA_RECIEVED_FROM_SENSOR_EVENT_MESSAGE:
                        return System.Drawing.Color.Cornsilk;


                    case Communication_Messages_Types_Enum.MIXER_START_ROTATE_TO_THE_LEFT_EVENT_MESSAGE:
                        return System.Drawing.Color.DodgerBlue;


                    case Communication_Messages_Types_Enum.MIXER_START_ROTATE_TO_THE_RIGHT_EVENT_MESSAGE:
                        return System.Drawing.Color.LightCoral;


                    case Communication_Messages_Types_Enum.MIXER_STOPPED_EVENT_MESSAGE:
                        return System.Drawing.Color.OrangeRed;


                    case Communication_Messages_Types_Enum.MIXER_PERIODIC_REPORT_EVENT_MESSAGE:
                        return System.Drawing.Color.DeepSkyBlue;


                    case Communication_Messages_Types_Enum.MIXER_DEBUG_REPORT_EVENT_MESSAGE:
                        return System.Drawing.Color.Honeydew;


                    case Communication_Messages_Types_Enum.ACCELEROMETER_DEBUG_REPORT_EVENT_MESSAGE:
                        return System.Drawing.Color.GreenYellow;


                    case Communication_Messages_Types_Enum.MIXER_KEEP_ALIVE_REPORT_EVENT_MESSAGE:
                        return System.Drawing.Color.Orchid;


                    case Communication_Messages_Types_Enum.MIXER_LOW_BATTERY_EVENT_MESSAGE:
                        return System.Drawing.Color.Goldenrod;


                    case Communication_Messages_Types_Enum.SUCCSESS_UPDATED_SETTINGS_IN_SENSOR_EVENT_MESSAGE:
                        return System.Drawing.Color.PaleTurquoise;


                    case Communication_Messages_Types_Enum.SUCCSESS_ACTIVATE_SENSOR_DEBUG_MODE_EVENT_MESSAGE:
                        return System.Drawing.Color.Gold;



                    case Communication_Messages_Types_Enum.ERROR_UPDATED_SETTINGS_IN_SENSOR_EVENT_MESSAGE:
                        return System.Drawing.Color.OrangeRed;
                }
            }
            catch
            {


            }


            return System.Drawing.Color.White;
        }

        //****************************************************

        public static string Get_Event_Type_Description(Communication_Messages_Types_Enum Event_Type)
        {
            // Covers the same event types as the colour lookup and gives the label shown to the
            // user. Values not listed return "Unknown Event Type".
            try
            {
                switch (Event_Type)
                {
                    case Communication_Messages_Types_Enum.SENSOR_CONNECTED_EVENT_MESSAGE:
                        return "Sensor Connected To Hub";


                    case Communication_Messages_Types_Enum.SENSOR_DISCONNECTED_EVENT_MESSAGE:
                        return "Sensor Disconnected From Hub";


                    case Communication_Messages_Types_Enum.NEW_DATA_RECIEVED_FROM_SENSOR_EVENT_MESSAGE:
                        return "New Data Recieved From Sensor";


                    case Communication_Messages_Types_Enum.MIXER_START_ROTATE_TO_THE_LEFT_EVENT_MESSAGE:
                        return "Mixer Start Rotate To The Left";


                    case Communication_Messages_Types_Enum.MIXER_START_ROTATE_TO_THE_RIGHT_EVENT_MESSAGE:
                        return "Mixer Start Rotate To The Right";


                    case Communication_Messages_Types_Enum.MIXER_STOPPED_EVENT_MESSAGE:
                        return "Mixer Stopped";

                    case Communication_Messages_Types_Enum.MIXER_PERIODIC_REPORT_EVENT_MESSAGE:
                        return "Mixer Periodic Report";


                    case Communication_Messages_Types_Enum.MIXER_DEBUG_REPORT_EVENT_MESSAGE:
                        return "Mixer Debug Report";


                    case Communication_Messages_Types_Enum.ACCELEROMETER_DEBUG_REPORT_EVENT_MESSAGE:
                        return "Accelerometer Debug Report";


                    case Communication_Messages_Types_Enum.MIXER_KEEP_ALIVE_REPORT_EVENT_MESSAGE:
                        return "Mixer Keep Alive Report";


                    case Communication_Messages_Types_Enum.MIXER_LOW_BATTERY_EVENT_MESSAGE:
                        return "Mixer Low Battery Event Report";


                    case Communication_Messages_Types_Enum.SUCCSESS_UPDATED_SETTINGS_IN_SENSOR_EVENT_MESSAGE:
                        return "Settings Updated In Sensor Succsessfully";


                    case Communication_Messages_Types_Enum.SUCCSESS_ACTIVATE_SENSOR_DEBUG_MODE_EVENT_MESSAGE:
                        return "Succsessfully Start Debug Mode In Sensor";


                    case Communication_Messages_Types_Enum.ERROR_UPDATED_SETTINGS_IN_SENSOR_EVENT_MESSAGE:
                        return "Error On Settings Updated In Sensor";
                }
            }
            catch
            {

            }


            return "Unknown Event Type";
        }

        //************************************************

        public static string Get_DateTime_As_String(DateTime Value)
        {
            // Uses fixed widths in the order day/month/year hour:minute:second:millisecond. So day
            // 5 of month 3 at 14:07:09.042 gives "05/03/", then the four-digit year, then "
            // 14:07:09:042". Sensor_Event_Message.ToString uses this for its event time.
            try
            {
                return String.Format("{0}/{1}/{2} {3}:{4}:{5}:{6}",

                                     Value.Day.ToString("00"),
                                     Value.Month.ToString("00"),
                                     Value.Year.ToString("0000"),
                                     Value.Hour.ToString("00"),
                                     Value.Minute.ToString("00"),
                                     Value.Second.ToString("00"),
                                     Value.Millisecond.ToString("000"));

            }
            catch
            {

            }

            return "NULL";
        }
    }
}
