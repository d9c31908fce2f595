/*
 * Builds the comma-separated text messages sent to a device and wraps each one in a
 * Command_Object. Each command has a pair of methods. The Get_..._Message method joins the device
 * ID, the byte value of a Communication_Messages_Types_Enum member and any arguments. The
 * Get_..._Command method calls it and wraps a non-empty result with that same enum member. Message
 * methods return null when building throws. Command methods return null when the message is null
 * or empty or when anything throws, so callers must check for null.
 */
namespace IMix_Monitor
{
    using System;

    public static class Commands_Builder
    {
        public static Command_Object Get_Read_Version_Command(byte Device_ID)
        {
            try
            {
                string Message_Str = Get_Read_Version_Message(Device_ID);
                if ((Message_Str != null) && (Message_Str != ""))
                {
                    // The constructor gets 3, 100 and true here, as in every wrapper in this class
                    // except the reset one.
                    return new Command_Object(Message_Str, 3, 100, Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE, true);
                }
            }
            catch
            { }
            return null;
        }

        /// <summary>
        /// For Device_ID 5 the result is "5," followed by the decimal byte value of
        /// READ_DEVICE_VERSION_MESSAGE, with no trailing comma. The enum is cast to byte first so
        /// its number, not its name, goes into the text.
        /// </summary>
        public static string Get_Read_Version_Message(byte Device_ID)
        {
            string Res = "";
            try
            {
                Res = Device_ID.ToString() + ",";
                Res = Res + ((byte)Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE).ToString();
            }
            catch
            { return null; }
            return Res;
        }

        public static Command_Object Get_Read_Device_Settings_Command(byte Device_ID)
        {
            try
            {
                string Message_Str = Get_Read_Device_Settings_Message(Device_ID);
                if ((Message_Str != null) && (Message_Str != ""))
                {
                    return new Command_Object(Message_Str, 3, 100, Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE, true);
                }
            }
            catch
            { }
            return null;
        }

        public static string Get_Read_Device_Settings_Message(byte Device_ID)
        {
            string Res = "";
            try
            {
                // Concatenating the byte directly gives the same decimal text as the ToString
                // calls used in the other builders.
                Res += Device_ID + ",";
                Res = Res + ((byte)Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE).ToString();
            }
            catch
            { return null; }
            return Res;
        }

        public static Command_Object Get_Save_Settings_Command(byte Device_ID, Global_Settings_Object Value)
        {
            try
            {
                // A null settings object yields null rather than a command.
                if (Value != null)
                {
                    string Message_Str = Get_Save_Settings_Message(Device_ID, Value);
                    if ((Message_Str != null) && (Message_Str != ""))
                    {
                        return new Command_Object(Message_Str, 3, 100, Communication_Messages_Types_Enum.SAVE_DEVICE_SETTINGS_MESSAGE, true);
                    }
                }
            }
            catch
            { }
            return null;
        }

        /// <summary>
        /// The layout is ID, type, then the text of Value.ToString() after a comma. A null Value
        /// throws inside the try, and the method returns null.
        /// </summary>
        public static string Get_Save_Settings_Message(byte Device_ID, Global_Settings_Object Value)
        {
            string Res = "";
            try
            {
                Res = Device_ID.ToString() + ",";
                Res = Res + ((byte)Communication_Messages_Types_Enum.SAVE_DEVICE_SETTINGS_MESSAGE).ToString() + ",";
                Res += Value.ToString();
            }
            catch
            { return null; }
            return Res;
        }

        public static Command_Object Get_Set_Settings_To_Default_Values_Command(byte Device_ID)
        {
            try
            {
                string Message_Str = Get_Set_Settings_To_Default_Values_Message(Device_ID);
                if ((Message_Str != null) && (Message_Str != ""))
                {
                    return new Command_Object(Message_Str, 3, 100, Communication_Messages_Types_Enum.SET_SETTINGS_TO_DEFAULT_VALUES_MESSAGE, true);
                }
            }
            catch
            { }
            return null;
        }

        public static string Get_Set_Settings_To_Default_Values_Message(byte Device_ID)
        {
            string Res = "";
            try
            {
                Res = Device_ID.ToString() + ",";
                Res = Res + ((byte)Communication_Messages_Types_Enum.SET_SETTINGS_TO_DEFAULT_VALUES_MESSAGE).ToString();
            }
            catch
            { return null; }
            return Res;
        }

        public static Command_Object Get_Activate_Debug_Mode_Command(byte Device_ID, UInt16 Total_Seconds_To_Activate_Debug_Mode, byte Debug_Mode_Option, bool Is_Need_To_Send_Fixed_Acc_Data)
        {
            try
            {
                string Message_Str = Get_Activate_Debug_Mode_Message(Device_ID, Total_Seconds_To_Activate_Debug_Mode, Debug_Mode_Option, Is_Need_To_Send_Fixed_Acc_Data);
                if ((Message_Str != null) && (Message_Str != ""))
                {
                    return new Command_Object(Message_Str, 3, 100, Communication_Messages_Types_Enum.ACTIVATE_DEBUG_MODE_MESSAGE, true);
                }
            }
            catch
            { }
            return null;
        }

        /// <summary>
        /// Produces five comma-separated fields: ID, type, seconds, option, and 1 or 0 for the
        /// flag, because Convert.ToByte maps true to 1 and false to 0. For 30 seconds, option 2 and
        /// true, the part after the type is "30,2,1". Passing 0, 0 and false gives the message the
        /// settings form uses to turn debug mode off.
        /// </summary>
        public static string Get_Activate_Debug_Mode_Message(byte Device_ID, UInt16 Total_Seconds_To_Activate_Debug_Mode, byte Debug_Mode_Option, bool Is_Need_To_Send_Fixed_Acc_Data)
        {
            string Res = "";
            try
            {
                Res = Device_ID.ToString() + ",";
                Res = Res + ((byte)Communication_Messages_Types_Enum.ACTIVATE_DEBUG_MODE_MESSAGE).ToString() + ",";
                Res = Res + Total_Seconds_To_Activate_Debug_Mode.ToString() + ",";
                Res += Debug_Mode_Option.ToString() + ",";
                Res += Convert.ToByte(Is_Need_To_Send_Fixed_Acc_Data).ToString();
            }
            catch
            { return null; }
            return Res;
        }

        public static Command_Object Get_Prefrom_Reset_To_Device_Command(byte Device_ID)
        {
            try
            {
                string Message_Str = Get_Prefrom_Reset_To_Device_Message(Device_ID);
                if ((Message_Str != null) && (Message_Str != ""))
                {
                    // Unlike the other wrappers, this one passes false as the last constructor
                    // argument.
                    return new Command_Object(Message_Str, 3, 100, Communication_Messages_Types_Enum.PREFROM_RESET_TO_DEVICE_MESSAGE, false);
                }
            }
            catch
            { }
            return null;
        }

        public static string Get_Prefrom_Reset_To_Device_Message(byte Device_ID)
        {
            string Res = "";
            try
            {
                Res = Device_ID.ToString() + ",";
                Res = Res + ((byte)Communication_Messages_Types_Enum.PREFROM_RESET_TO_DEVICE_MESSAGE).ToString();
            }
            catch
            { return null; }
            return Res;
        }
    }
}
