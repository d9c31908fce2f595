/*
 * Data holders for the monitor: a timestamped sensor event, a decoded mixer debug report, one
 * accelerometer sample, running error statistics over debug data, a command with its retry
 * settings, the hub and sensor settings, and per-axis tracking state. Debug_Data_Statistics_Object
 * holds the main logic. Fed each debug sample's reference number and device timestamp in arrival
 * order, it counts gaps and backward steps. Global_Settings_Object turns its values into a
 * twelve-field comma line and back, using Global_Functions for the MAC address. Fields are public,
 * so callers read and change them directly.
 */
using System;


namespace IMix_Monitor
{
    /// <summary>
    /// Object Include All Sensor Event Information
    /// </summary>
    public class Sensor_Event_Message
    {
        public DateTime Event_DateTime;
        public Communication_Messages_Types_Enum Event_Type;
        public string Device_MAC;
        public string Mixer_Current_State;
        public string Mixer_Current_RPM;
        public string Mixer_Rotates_Counter;
        public string Battery_Voltage;


        //************************************************
        /// <summary>
        /// Init Sensor_Event_Message Object
        /// </summary>
        public Sensor_Event_Message(Communication_Messages_Types_Enum _Event_Type)
        {
            // The event time is the local time at which this object is built.
            Event_DateTime = DateTime.Now;
            Event_Type = _Event_Type;

            // Text fields start as empty strings, so ToString writes empty fields between the '#'
            // marks until callers fill them.
            Device_MAC = "";
            Mixer_Current_State = "";
            Mixer_Current_RPM = "";
            Mixer_Rotates_Counter = "";
            Battery_Voltage = "";
        }


        //*****************************************
        /// <summary>
        /// Get All Properties As String
        /// </summary>
        public override string ToString()
        {
            // Writes '#'-delimited fields, with a '#' at each end, in a fixed order: time, event
            // type as its numeric value, MAC, state, RPM, rotation counter and battery voltage.
            // With only the type set, the result looks like "#<time>#<type>######", one '#' per
            // empty field plus the closing one.
            return String.Format("#{0}#{1}#{2}#{3}#{4}#{5}#{6}#",

                                  Global_Functions.Get_DateTime_As_String(Event_DateTime),
                                  Convert.ToByte(Event_Type),
                                  Device_MAC,
                                  Mixer_Current_State,
                                  Mixer_Current_RPM,
                                  Mixer_Rotates_Counter,
                                  Battery_Voltage);

        }
    }


    //***********************************************

    /// <summary>
    /// Object Include All Mixer Debug Report Event Information
    /// </summary>
    public class Mixer_Debug_Report_Message
    {
        public DateTime Event_DateTime;
        public string Device_MAC;


        public uint Debug_Message_Refernce_Number;
        public uint Device_TimeStamp;
        public byte Interrupt_Bitmask;
        public string Mixer_Current_State;
        public uint Mixer_Current_RPM;
        public uint Mixer_Rotates_Counter;
        public short Direction_Higest_Value;
        public short Direction_Lowest_Value;
        public UInt16 Direction_Total_Samples;
        public uint Direction_Total_Time_In_Ms;
        public UInt16 Error_Counter;

        //*********************************

        public Mixer_Debug_Report_Message()
        {
            Event_DateTime = DateTime.Now;
            Device_MAC = "";
            Debug_Message_Refernce_Number = 0;
            Device_TimeStamp = 0;
            Interrupt_Bitmask = 0;
            Mixer_Current_State = "";
            Mixer_Current_RPM = 0;
            Mixer_Rotates_Counter = 0;
            Direction_Higest_Value = 0;
            Direction_Lowest_Value = 0;
            Direction_Total_Samples = 0;
            Direction_Total_Time_In_Ms = 0;
            Error_Counter = 0;
        }

        //*********************************
        public string Get_Device_TimeStamp_As_String()
        {
            // Treats Device_TimeStamp as milliseconds and shows
            // hours:minutes:seconds:milliseconds. TimeSpan.Hours wraps at 24, so whole days are
            // dropped. Example: 3723004 gives "01:02:03:004", and 90000000 (25 hours) gives
            // "01:00:00:000".
            TimeSpan ts = TimeSpan.FromMilliseconds(Device_TimeStamp);

            return String.Format("{0}:{1}:{2}:{3}",

                                      ts.Hours.ToString("00"),
                                      ts.Minutes.ToString("00"),
                                      ts.Seconds.ToString("00"),
                                      ts.Milliseconds.ToString("000"));

        }
    }

    //*********************************
    /// <summary>
    /// Rerpesent Single Acclerometer Debug Object
    /// </summary>
    public class Accelerometer_Debug_Object
    {
        public Int16 XVal;
        public Int16 YVal;
        public Int16 ZVal;

        public uint Debug_Message_Refernce_Number;
        public uint Device_TimeStamp;

        //****************************

        public Accelerometer_Debug_Object()
        {
            XVal = 0;
            YVal = 0;
            ZVal = 0;

            Debug_Message_Refernce_Number = 0;
            Device_TimeStamp = 0;
        }
        //****************************


        public override string ToString()
        {
            // Comma-separated in the order X, Y, Z, reference number, device timestamp, for
            // example "12,-40,1003,77,51230".
            return String.Format("{0},{1},{2},{3},{4}", XVal, YVal, ZVal, Debug_Message_Refernce_Number, Device_TimeStamp);
        }

    }

    //********************************

    /// <summary>
    /// Represtent The Debug Data Statistics
    /// </summary>
    public class Debug_Data_Statistics_Object
    {
        public uint Last_Debug_Message_TimeStamp;
        public uint Last_Debug_Message_Ref_Number;
        public uint Total_Errors_Counter;
        /// <summary>
        /// Device time between the last two samples, or 0 when the newest timestamp did not move
        /// forward.
        /// </summary>
        public uint Last_Sample_Recieved_Time_Diff;
        /// <summary>
        /// False until a first sample is recorded. While it is false, the last values are
        /// placeholders and no checks are made.
        /// </summary>
        public bool Is_Update_First_Debug_Data;

        public Debug_Data_Statistics_Object()
        {
            Reset();
        }

        //*************************************

        public void Reset()
        {
            Last_Debug_Message_TimeStamp = 0;
            Last_Debug_Message_Ref_Number = 0;
            Total_Errors_Counter = 0;
            Is_Update_First_Debug_Data = false;
        }

        //***********************************************

        public string Get_Device_TimeStamp_As_String()
        {
            // Returns "" until a first sample has been recorded. After that, it returns the last
            // device timestamp as hours:minutes:seconds:milliseconds, formatted the same way as
            // the debug report.
            if (Is_Update_First_Debug_Data)
            {
                TimeSpan ts = TimeSpan.FromMilliseconds(Last_Debug_Message_TimeStamp);

                return String.Format("{0}:{1}:{2}:{3}",

                                          ts.Hours.ToString("00"),
                                          ts.Minutes.ToString("00"),
                                          ts.Seconds.ToString("00"),
                                          ts.Milliseconds.ToString("000"));

            }

            return "";
        }


        //*******************************************

        public void Update_New_Debug_Data(uint Debug_Message_Refernce_Number, uint Device_TimeStamp)
        {
            // The first sample after construction or Reset only seeds the last values. It has
            // nothing to compare against, so it counts no error and leaves the time difference as
            // it was.
            if (!Is_Update_First_Debug_Data)
            {
                Total_Errors_Counter = 0;
                Is_Update_First_Debug_Data = true;
            }
            else
            {

                //Check if error exist
                if (Debug_Message_Refernce_Number <= Last_Debug_Message_Ref_Number ||
                    Debug_Message_Refernce_Number - Last_Debug_Message_Ref_Number != 1)
                {
                    // Any reference number that is not exactly one above the previous one (a skip,
                    // a repeat or a step back) counts one error. Example: last 10, new 12 adds
                    // one. Because of the short-circuit, the unsigned subtraction is reached only
                    // when the new number is larger, so it cannot wrap.
                    Total_Errors_Counter++;
                }


                // A timestamp that does not increase counts a second, separate error, so one
                // sample can add two. Otherwise the gap is stored: last 1000, new 1500 gives 500.
                if (Device_TimeStamp <= Last_Debug_Message_TimeStamp)
                {
                    Total_Errors_Counter++;
                    Last_Sample_Recieved_Time_Diff = 0;
                }
                else
                {
                    Last_Sample_Recieved_Time_Diff = Device_TimeStamp - Last_Debug_Message_TimeStamp;
                }

            }

            // Both last values always come from the newest sample, even one counted as an error,
            // so the next sample is compared against it rather than against the last good one.
            Last_Debug_Message_TimeStamp = Device_TimeStamp;
            Last_Debug_Message_Ref_Number = Debug_Message_Refernce_Number;
        }
    }


    //**************************************

    public class Command_Object
    {
        /// <summary>
        /// Holds what a sender needs for one command: the text, how many attempts to make, the
        /// interval between attempts, the message type and whether to wait for a reply. No logic
        /// here acts on these values.
        /// </summary>
        public string Command_Data;
        public int Total_Retries_To_Send_Command;
        public int Send_Retries_Time_Interval;
        public Communication_Messages_Types_Enum Command_Type;
        public bool Is_Need_To_Wait_For_Command_Response;

        //*********************************

        public Command_Object(string _Command_Data,
                              int _Total_Retries_To_Send_Command,
                              int _Send_Retries_Time_Interval,
                              Communication_Messages_Types_Enum _Command_Type,
                              bool _Is_Need_To_Wait_For_Command_Response)
        {
            Command_Data = _Command_Data;
            Total_Retries_To_Send_Command = _Total_Retries_To_Send_Command;
            Send_Retries_Time_Interval = _Send_Retries_Time_Interval;
            Command_Type = _Command_Type;
            Is_Need_To_Wait_For_Command_Response = _Is_Need_To_Wait_For_Command_Response;
        }
    }

    //**************************************************************

    public class Global_Settings_Object
    {
        //Hub Setings
        public UInt16 Hub_Adv_Time_Interval;
        public byte Hub_Adv_TX_Power;
        public byte Hub_Device_ID;
        public byte Hub_Settings_Version;
        /// <summary>
        /// Get_MAC_As_String reads indexes 0 to 5, so any array stored here needs at least six
        /// entries.
        /// </summary>
        public byte[] Hub_MAC;

        //Sensor Settings
        public UInt16 Sensor_Adv_Time_Interval;
        public byte Sensor_Adv_TX_Power;
        public byte Sensor_Preformance;
        public UInt16 Sensor_Periodic_Report_Time_Interval;
        public UInt16 Sensor_Keep_Alive_Report_Time_Interval;
        /// <summary>
        /// Both rotation patterns are written and read back in decimal by ToString and
        /// Update_Values_From_String, not in hex.
        /// </summary>
        public uint Sensor_Rotate_Left_Pattern;
        public uint Sensor_Rotate_Right_Pattern;

        //*****************************************

        public Global_Settings_Object()
        {
            //Hub Settings
            Hub_Adv_Time_Interval = 1000;
            // These defaults hold until Update_Values_From_String succeeds. The hub MAC starts as
            // all zeros.
            Hub_Adv_TX_Power = 1;
            Hub_Device_ID = 56;
            Hub_Settings_Version = 1;
            Hub_MAC = new byte[6] { 0, 0, 0, 0, 0, 0 };

            //Sensor Settings
            Sensor_Adv_Time_Interval = 1000;
            Sensor_Adv_TX_Power = 1;
            Sensor_Preformance = 0;
            Sensor_Periodic_Report_Time_Interval = 60;
            Sensor_Keep_Alive_Report_Time_Interval = 300;
            Sensor_Rotate_Left_Pattern = 0x03050204;
            Sensor_Rotate_Right_Pattern = 0x05030402;
        }

        //******************************************

        public string Get_MAC_As_String()
        {
            // Each byte becomes two upper-case hex digits joined by colons, the form
            // Get_Fixed_MAC_Addres_From_String reads back. A null array gives all zeros.
            if (Hub_MAC != null)
            {
                return String.Format("{0}:{1}:{2}:{3}:{4}:{5}",
                                     Hub_MAC[0].ToString("X2"),
                                     Hub_MAC[1].ToString("X2"),
                                     Hub_MAC[2].ToString("X2"),
                                     Hub_MAC[3].ToString("X2"),
                                     Hub_MAC[4].ToString("X2"),
                                     Hub_MAC[5].ToString("X2"));
            }

            return "00:00:00:00:00:00";
        }

        //*********************************

        public bool Update_Values_From_String(string Value)
        {
            // Expects twelve comma-separated fields in ToString's order, all decimal except the
            // colon-hex MAC, and ignores extra fields. Fields are assigned one by one. If one
            // fails to parse or is out of range (for example 70000 for a UInt16), the method
            // returns false, but the fields before it already hold the new values. A bad MAC does
            // not fail the load; it becomes zeros or partly parsed bytes. Fewer than twelve
            // fields, or a null string, return false with nothing changed.
            try
            {
                string[] Loaded_Setting_Values  = Value.Trim().Split(',');

                if (Loaded_Setting_Values != null && Loaded_Setting_Values.Length >= 12)
                {
                    Hub_Adv_Time_Interval = Convert.ToUInt16(Loaded_Setting_Values[0]);
                    Hub_Adv_TX_Power = Convert.ToByte(Loaded_Setting_Values[1]);
                    Hub_Device_ID = Convert.ToByte(Loaded_Setting_Values[2]);
                    Hub_Settings_Version = Convert.ToByte(Loaded_Setting_Values[3]);
                    Hub_MAC = Global_Functions.Get_Fixed_MAC_Addres_From_String(Loaded_Setting_Values[4]);

                    Sensor_Adv_Time_Interval = Convert.ToUInt16(Loaded_Setting_Values[5]);
                    Sensor_Adv_TX_Power = Convert.ToByte(Loaded_Setting_Values[6]);
                    Sensor_Preformance = Convert.ToByte(Loaded_Setting_Values[7]);
                    Sensor_Periodic_Report_Time_Interval = Convert.ToUInt16(Loaded_Setting_Values[8]);
                    Sensor_Keep_Alive_Report_Time_Interval = Convert.ToUInt16(Loaded_Setting_Values[9]);
                    Sensor_Rotate_Left_Pattern = Convert.ToUInt32(Loaded_Setting_Values[10]);
                    Sensor_Rotate_Right_Pattern = Convert.ToUInt32(Loaded_Setting_Values[11]);
                    
                    return true;
                }
            }
            catch
            {


            }


            return false;
        }


        //**********************************************

        public override string ToString()
        {
            // Writes the twelve fields in the order Update_Values_From_String reads them, so its
            // output loads back there. With defaults, the rotation patterns appear as 50659844 and
            // 84083714.
            string Temp_Value = "";

            Temp_Value += Hub_Adv_Time_Interval.ToString() + ",";
            Temp_Value += Hub_Adv_TX_Power.ToString() + ",";
            Temp_Value += Hub_Device_ID.ToString() + ",";
            Temp_Value += Hub_Settings_Version.ToString() + ",";
            Temp_Value += Get_MAC_As_String() + ",";

            Temp_Value += Sensor_Adv_Time_Interval.ToString() + ",";
            Temp_Value += Sensor_Adv_TX_Power.ToString() + ",";
            Temp_Value += Sensor_Preformance.ToString() + ",";
            Temp_Value += Sensor_Periodic_Report_Time_Interval.ToString() + ",";
            Temp_Value += Sensor_Keep_Alive_Report_Time_Interval.ToString() + ",";
            Temp_Value += Sensor_Rotate_Left_Pattern.ToString() + ",";
            Temp_Value += Sensor_Rotate_Right_Pattern.ToString();

            return Temp_Value;
        }
    }


    //************************************

    /// <summary>
    /// Axle Type
    /// </summary>
    public enum Axle_Type_Enum
    {
        Axle_X = 1,
        Axle_Y = 2,
        Axle_Z = 3
    }

    /// <summary>
    /// Axle Data Direction
    /// </summary>
    public enum Axle_Data_Direction_Enum
    {
        No_Change_In_Data_Direction = 0,
        Data_Go_UP = 1,
        Data_Go_DOWN = 2
    }

    /// <summary>
    /// Represtent Axle Data Object
    /// </summary>
    public class Axle_Data_Object
    {
        /// <summary>
        /// Set once by the constructor; Reset leaves it alone and returns every other field to zero
        /// or No_Change_In_Data_Direction.
        /// </summary>
        public Axle_Type_Enum Axle_Type;

        //Current Values
        public Axle_Data_Direction_Enum Axle_Direction;
        public short Axle_Last_Value;
        public short Axle_Minimal_Value_To_Change_Direction;
        public int Direction_Higest_Value;
        public int Direction_Lowest_Value;
        public int Direction_Total_Samples;

        //Opposite Direction Values
        public Axle_Data_Direction_Enum Axle_Opposite_Direction;
        public short Axle_Opposite_Direction_Higest_Value;
        public short Axle_Opposite_Direction_Lowest_Value;
        public int Axle_Opposite_Direction_Total_Samples;

        //Peak
        public long Direction_Peak_Position;
        public long Data_Current_Position;

        //****************************************
        public Axle_Data_Object(Axle_Type_Enum _Axle_Type)
        {
            Axle_Type = _Axle_Type;
            // Running Reset here means a new object starts in the same state as one that has just
            // been reset.
            Reset();
        }


        //****************************************

        public void Reset()
        {
            Axle_Direction = Axle_Data_Direction_Enum.No_Change_In_Data_Direction;
            Axle_Last_Value = 0;
            Axle_Minimal_Value_To_Change_Direction = 0;
            Direction_Higest_Value = 0;
            Direction_Lowest_Value = 0;
            Direction_Total_Samples = 0;

            Axle_Opposite_Direction = Axle_Data_Direction_Enum.No_Change_In_Data_Direction;
            Axle_Opposite_Direction_Higest_Value = 0;
            Axle_Opposite_Direction_Lowest_Value = 0;
            Axle_Opposite_Direction_Total_Samples = 0;

            Direction_Peak_Position = 0;
            Data_Current_Position = 0;
        }
    }
}
