/*
 * Frames, sends and receives messages on a serial port through static state shared by every
 * caller. Send_Enet3_Command wraps outgoing text between '<' and '>' with a header, an additive
 * checksum and byte stuffing, and each send records a CRC of the exact bytes written.
 * Process_Enet_Manager reads incoming bytes one at a time and feeds each one to a running CRC. It
 * then passes the byte to the framed-message decoder or, while a version upgrade is active, to a
 * four-byte window decoder. A decoded frame whose CRC matches the last sent bytes is dropped as an
 * echo. Start_Enet3_Manager creates the buffer that the decoders and Reset_Communication use, so
 * it has to run before them.
 */
namespace IMix_Monitor
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;

    internal class Enet3_Manager
    {
        /// <summary>
        /// Holds the unstuffed bytes of the frame being received. After a good frame it holds the
        /// payload without the trailing checksum, which is what the ACK and NCK checks inspect.
        /// </summary>
        public static List<byte> Incoming_Data_Buffer;
        public static bool Is_Recieving_Data;
        public static bool Is_Expecting_For_Pad_Byte;
        public static bool Process_Version_Upgrade_Protocol;
        public static int LED_RX_ON_TIMER;
        public static int LED_TX_ON_TIMER;
        public static string Last_Data_Sent_Str;
        public static string Last_Data_Recieved_Str;
        /// <summary>
        /// Holds the CRC of the last bytes written; the next field holds the running CRC of bytes
        /// read since then. Equal values after a complete frame mean the port handed back what was
        /// sent.
        /// </summary>
        private static UInt16 Last_Message_Sent_CRC;
        private static UInt16 Current_In_Message_CRC;

        /// <summary>
        /// Creates the buffer on the first call and clears it on later calls. It then zeroes all
        /// state, including both CRCs, which Reset_Communication leaves untouched.
        /// </summary>
        public static void Start_Enet3_Manager()
        {
            if (Incoming_Data_Buffer == null)
            {
                Incoming_Data_Buffer = new List<byte>();
            }
            else
            {
                Incoming_Data_Buffer.Clear();
            }

            Is_Recieving_Data = false;
            Is_Expecting_For_Pad_Byte = false;
            Process_Version_Upgrade_Protocol = false;
            LED_RX_ON_TIMER = 0;
            LED_TX_ON_TIMER = 0;
            Last_Message_Sent_CRC = 0;
            Current_In_Message_CRC = 0;
            Last_Data_Sent_Str = "";
            Last_Data_Recieved_Str = "";
        }

        public static void Start_Version_Upgrade()
        {
            Reset_Communication();
            Process_Version_Upgrade_Protocol = true;
        }

        public static void Stop_Version_Upgrade()
        {
            Reset_Communication();
            Process_Version_Upgrade_Protocol = false;
        }

        /// <summary>
        /// Returns true as soon as one message is complete, leaving any further bytes in the port
        /// for the next call. Returns false when the port is null or empty, when nothing completes,
        /// or when an exception is caught.
        /// </summary>
        public static bool Process_Enet_Manager(SerialPort Port_Connection)
        {
            try
            {
                if ((Port_Connection != null) && (Port_Connection.BytesToRead > 0))
                {
                    while (Port_Connection.BytesToRead > 0)
                    {
                        //Read data using virtual COM port
                        byte[] Value = new byte[1];
                        Port_Connection.Read(Value, 0, 1);

                        //Calculate Current CRC
                        Current_In_Message_CRC = Calculate_CRC(Current_In_Message_CRC, Value[0]);

                        // The CRC is updated for every byte in both modes, including bytes outside
                        // any frame, so it covers everything read since it was last zeroed.
                        if (Process_Version_Upgrade_Protocol == false)
                        {
                            //Check if message recieved
                            if (Process_Communication_Data_Byte(Value[0], Port_Connection))
                            {
                                //Check if this is the same message we have sent
                                if (Current_In_Message_CRC == Last_Message_Sent_CRC)
                                {
                                    //this is an echo message
                                    Reset_Communication();
                                    // After this, the next frame is compared against a sent CRC of
                                    // zero, and the loop keeps reading.
                                    Last_Message_Sent_CRC = 0;
                                    Current_In_Message_CRC = 0;
                                    continue;
                                }
                                else
                                {
                                    // Unlike the echo path, the running CRC is not cleared here,
                                    // so it keeps accumulating over later frames until the next
                                    // send.
                                    LED_RX_ON_TIMER = 5;
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            if (Process_Version_Upgrade_Data_Byte(Value[0]))
                            {
                                //Ack or NCK message recieved
                                Last_Message_Sent_CRC = 0;
                                // No echo check is done in upgrade mode; both CRCs are simply
                                // cleared once a reply is recognized.
                                Current_In_Message_CRC = 0;
                                LED_RX_ON_TIMER = 5;
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            { }

            return false;
        }

        /// <summary>
        /// Returns true only when the closing '&gt;' arrives with a matching checksum. Every byte
        /// is also appended in hex to Last_Data_Recieved_Str.
        /// </summary>
        private static bool Process_Communication_Data_Byte(byte RcvdByte, SerialPort Port_Connection)
        {
            byte CheckSum = 0;
            Last_Data_Recieved_Str = Last_Data_Recieved_Str + RcvdByte.ToString("X2") + " ";

            // A raw '<' restarts the frame even mid-frame, because the sender stuffs any '<'
            // inside a frame as 16,1.
            if (RcvdByte == '<')
            {
                Reset_Communication();
                Is_Recieving_Data = true;
                Last_Data_Recieved_Str = "3C ";
                return false;
            }
            else if ((Is_Recieving_Data == true) && (RcvdByte == '>'))
            {
                // Frames of two or fewer decoded bytes are dropped.
                if (Incoming_Data_Buffer.Count > 2)
                {
                    // A leading 0xFF is left out of the sum. For the ACK frame '<',FF,FF,FF,'>'
                    // the buffer is FF FF FF. The sum of the middle byte is FF and equals the last
                    // byte, so FF FF remains. For 0,0,0 the sum 0+0 matches the final 0.
                    if (Incoming_Data_Buffer[0] == 0xFF)
                    {
                        for (int i = 1; i < (Incoming_Data_Buffer.Count - 1); i++)
                        {
                            CheckSum += Incoming_Data_Buffer[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < (Incoming_Data_Buffer.Count - 1); i++)
                        {
                            CheckSum += Incoming_Data_Buffer[i];
                        }
                    }

                    if (CheckSum == (Incoming_Data_Buffer[Incoming_Data_Buffer.Count - 1]))
                    {
                        Incoming_Data_Buffer.RemoveAt(Incoming_Data_Buffer.Count - 1);
                        return true;
                    }
                    else
                    {
                        Reset_Communication();
                    }
                }
                else
                {
                    Reset_Communication();
                }
                return false;
            }
            else if (Is_Recieving_Data == true)
            {
                // 16 is the escape byte. It is dropped, and the byte after it (1, 2 or 16) stands
                // for '<', '>' or 16; any other follower aborts the frame.
                if (Is_Expecting_For_Pad_Byte == true)
                {
                    Is_Expecting_For_Pad_Byte = false;

                    if (RcvdByte == 1)
                    {
                        Incoming_Data_Buffer.Add((byte)'<');
                    }
                    else if (RcvdByte == 2)
                    {
                        Incoming_Data_Buffer.Add((byte)'>');
                    }
                    else if (RcvdByte == 16)
                    {
                        Incoming_Data_Buffer.Add(16);
                    }
                    else
                    {
                        Reset_Communication();
                        return false;
                    }
                }
                else if (RcvdByte == 16)
                {
                    Is_Expecting_For_Pad_Byte = true;
                    return false;
                }
                else
                {
                    Incoming_Data_Buffer.Add(RcvdByte);
                }

                return false;
            }

            // Any byte other than '<' that arrives outside a frame is discarded.
            Reset_Communication();
            return false;
        }

        /// <summary>
        /// Keeps the last four bytes and reports a reply when they read '{', any two bytes, '}'.
        /// For input 7,'{',x,y,'}' the window after the fifth byte is '{',x,y,'}', so it returns
        /// true. The buffer is not cleared here.
        /// </summary>
        private static bool Process_Version_Upgrade_Data_Byte(byte RcvdByte)
        {
            //Add data to buffer
            Incoming_Data_Buffer.Add(RcvdByte);

            //Check no too much data is recived
            if (Incoming_Data_Buffer.Count > 4)
            {
                Incoming_Data_Buffer.RemoveAt(0);
            }

            //Chekc if no more data need to be recived
            if (Incoming_Data_Buffer.Count < 4)
            {
                return false;
            }

            //Check if message is valid
            if ((Incoming_Data_Buffer[0] == '{') && (Incoming_Data_Buffer[3] == '}'))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends '&lt;' unstuffed, then 0, a two-byte header chosen by Is_Zaltazo, another 0, each
        /// character of Data and the checksum, all stuffed, then '&gt;' unstuffed. The checksum is
        /// the modulo-256 sum of the bytes between '&lt;' and itself, taken before stuffing. It is
        /// stuffed too, so a value of '&lt;', '&gt;' or 16 goes out as two bytes. A null port or
        /// Data, or a character above 255 that Convert.ToByte rejects, makes it return false.
        /// </summary>
        public static bool Send_Enet3_Command(SerialPort Port_Connection, string Data, bool Is_Zaltazo)
        {
            try
            {
                List<byte> Data_List = new List<byte>();
                byte[] Data_Array = null;
                byte CheckSum = 0;

                // With the IMix header and Data "1", the frame is '<',0,48,3,0,49,100,'>', since
                // 0+48+3+0+49 = 100.
                Insert_Byte_Into_Array(ref Data_List, ref CheckSum, ((byte)'<'), false, false);
                Insert_Byte_Into_Array(ref Data_List, ref CheckSum, 0, true, true);

                if (Is_Zaltazo)
                {
                    //Add Header for Zaltazo Unit Commands
                    Insert_Byte_Into_Array(ref Data_List, ref CheckSum, (byte)',', true, true);
                    Insert_Byte_Into_Array(ref Data_List, ref CheckSum, 242, true, true);
                }
                else
                {
                    //Add Header for IMix Commands
                    Insert_Byte_Into_Array(ref Data_List, ref CheckSum, (byte)'0', true, true);
                    Insert_Byte_Into_Array(ref Data_List, ref CheckSum, 3, true, true);
                }

                //Add separator
                Insert_Byte_Into_Array(ref Data_List, ref CheckSum, 0, true, true);

                //Add data to command
                for (int i = 0; i < Data.Length; i++)
                {
                    Insert_Byte_Into_Array(ref Data_List, ref CheckSum, System.Convert.ToByte(Data[i]), true, true);
                }

                //Add CheckSum
                Insert_Byte_Into_Array(ref Data_List, ref CheckSum, CheckSum, true, false);

                //Add End
                Insert_Byte_Into_Array(ref Data_List, ref CheckSum, ((byte)'>'), false, false);

                //Create Data To Send Array
                Data_Array = Data_List.ToArray();

                //Update Last Message CRC Sent to module (If we get this message back- the module isnt working as expected)
                Update_Last_Message_Sent_CRC(Data_Array);

                //Write data using virtual COM port
                Port_Connection.Write(Data_Array, 0, Data_Array.Length);

                //Activate TX Led
                LED_TX_ON_TIMER = 5;

                // The CRC is recorded before the write, so an echo that arrives at once is already
                // matched.
                return true;
            }
            catch
            { }

            return false;
        }

        /// <summary>
        /// Writes raw bytes with no framing, stuffing or checksum; only the echo CRC and the TX
        /// timer are updated.
        /// </summary>
        public static bool Send_Version_Upgrade_Array(byte[] Data_Array, SerialPort Port_Connection)
        {
            try
            {
                //Update Last Message CRC Sent to module (If we get this message back- the module isnt working as expected)
                Update_Last_Message_Sent_CRC(Data_Array);

                //Write data using virtual COM port
                Port_Connection.Write(Data_Array, 0, Data_Array.Length);

                //Activate TX Led
                LED_TX_ON_TIMER = 5;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The checksum always gets the unescaped value. When padding is on, '&lt;', '&gt;' and 16
        /// are written as 16,1, 16,2 and 16,16.
        /// </summary>
        private static void Insert_Byte_Into_Array(ref List<byte> Data_List, ref byte Check_Sum, byte Data_Byte, bool Pad_If_Need_To, bool Add_To_CheckSum)
        {
            if (Add_To_CheckSum == true)
            {
                Check_Sum += Data_Byte;
            }

            if (Pad_If_Need_To == true)
            {
                if (Data_Byte == '<')
                {
                    Data_List.Add(16);
                    Data_List.Add(1);
                }
                else if (Data_Byte == '>')
                {
                    Data_List.Add(16);
                    Data_List.Add(2);
                }
                else if (Data_Byte == 16)
                {
                    Data_List.Add(16);
                    Data_List.Add(16);
                }
                else
                {
                    Data_List.Add(Data_Byte);
                }
            }
            else
            {
                Data_List.Add(Data_Byte);
            }
        }

        /// <summary>
        /// Writes a fixed five-byte frame without stuffing: three 255 bytes for ACK or three 0
        /// bytes for NCK. Decoded, these leave FF FF or 0 0 in the buffer, which the two checks
        /// below match.
        /// </summary>
        public static bool Send_Ack_Or_Nck(SerialPort Port_Connection, bool ACK)
        {
            try
            {
                byte[] Data_To_Send = null;

                if (ACK == true)
                {
                    Data_To_Send = new byte[5] { (byte)'<', 255, 255, 255, (byte)'>' };
                }
                else
                {
                    Data_To_Send = new byte[5] { (byte)'<', 0, 0, 0, (byte)'>' };
                }

                //Update Last Message CRC Sent to module (If we get this message back- the module isnt working as expected)
                Update_Last_Message_Sent_CRC(Data_To_Send);

                //Write data using virtual COM port
                Port_Connection.Write(Data_To_Send, 0, Data_To_Send.Length);

                //Activate TX Led
                LED_TX_ON_TIMER = 5;

                return true;
            }
            catch
            { }

            return false;
        }

        public static bool Is_Message_Is_ACK_Message()
        {
            if ((Incoming_Data_Buffer.Count == 2) && (Incoming_Data_Buffer[0] == 0xFF) && (Incoming_Data_Buffer[1] == 0xFF))
            {
                return true;
            }

            return false;
        }

        public static bool Is_Message_Is_NCK_Message()
        {
            if ((Incoming_Data_Buffer.Count == 2) && (Incoming_Data_Buffer[0] == 0) && (Incoming_Data_Buffer[1] == 0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears only the receive-side frame state and the display strings; the CRCs and the
        /// upgrade flag are kept.
        /// </summary>
        public static void Reset_Communication()
        {
            Incoming_Data_Buffer.Clear();
            Is_Recieving_Data = false;
            Is_Expecting_For_Pad_Byte = false;
            Last_Data_Sent_Str = "";
            Last_Data_Recieved_Str = "";
        }

        /// <summary>
        /// The sent CRC covers every byte of the array, and the incoming CRC restarts at zero. A
        /// null or empty array leaves the sent CRC at 0.
        /// </summary>
        private static void Update_Last_Message_Sent_CRC(byte[] Data_To_Send_Array)
        {
            Last_Message_Sent_CRC = 0;
            Current_In_Message_CRC = 0;
            Last_Data_Sent_Str = "";

            if ((Data_To_Send_Array != null) && (Data_To_Send_Array.Length > 0))
            {
                for (int i = 0; i < Data_To_Send_Array.Length; i++)
                {
                    Last_Message_Sent_CRC = Calculate_CRC(Last_Message_Sent_CRC, Data_To_Send_Array[i]);
                    Last_Data_Sent_Str = Last_Data_Sent_Str + Data_To_Send_Array[i].ToString("X2") + " ";
                }
            }
        }

        /// <summary>
        /// Shifts right once per input bit, low bit first, XORing in 4129 whenever the low bits of
        /// the CRC and the value differ. From a zero CRC, a zero byte leaves it zero.
        /// </summary>
        private static UInt16 Calculate_CRC(UInt16 Old_CRC, byte Value)
        {
            for (int i = 0; i < 8; i++)
            {
                if (((Old_CRC ^ Value) & 1) > 0)
                {
                    Old_CRC = (UInt16)((Old_CRC >> 1) ^ 4129);
                }
                else
                {
                    Old_CRC = (UInt16)(Old_CRC >> 1);
                }
                Value = (byte)(Value >> 1);
            }

            return Old_CRC;
        }
    }
}
