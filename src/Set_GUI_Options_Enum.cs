/*
 * Lists three states that a GUI setup can be chosen for: disconnected, connected with active
 * communication, or connected without it.
 */
using System.Windows.Forms;

namespace IMix_Monitor
{
    public enum Set_GUI_Options_Enum
    {
        Set_GUI_While_Apllication_Is_Not_Connected_To_Device,
        Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active,
        Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Not_Active,
    };
}
