/*
 * A borderless, topmost notice that slides up from the bottom-right corner of a parent form, then
 * sinks away and closes itself. The constructor sizes it from the parent once and starts the
 * timer. Each tick grows or shrinks the height by one pixel and moves the form so its bottom edge
 * stays in place. The rise runs at the timer's designer interval, and once full height is reached
 * each tick of the fall takes 30 ms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IMix_Monitor
{
    public partial class PopUp : Form
    {
        private int ParentWidth, ParentHeight, PopUpWidth, PopHeight, PopUpMaxWidth, PopMaxHeight;
        private Point ParentLocation, PopUpLocation;
        private bool Is_Going_Up;
        // Under Mono a form only a few pixels high gets a wrapped-around height, so the notice starts
        // and ends at this height
        private const int PopMinHeight = 10;

        /// <summary>
        /// Constructor to initialize
        /// </summary>
        public PopUp(Form ParentForm, string Text_To_Show, System.Drawing.Color Font_Color)
        {
            InitializeComponent();
            // The colour passed in becomes the form background, not the text colour.
            BackColor = Font_Color;
            Calculate_Pop_Settings(ParentForm, Text_To_Show);
        }
        //***************************************************

        private void Main_Timer_Tick(object sender, EventArgs e)
        {
            if(Is_Going_Up)
            {
                if(Height < PopMaxHeight)
                {
                    Height += 1;
                }
                else
                {
                    Is_Going_Up = false;
                    Main_Timer.Interval = 30;
                }
            }
            else
            {
                if (Height > PopMinHeight)
                {
                    Height -= 1;
                }
                else
                {
                    Close();
                }
            }


            // Recomputed each tick so the bottom edge stays 26 pixels above the parent's bottom
            // while the height changes. It uses the parent position captured at creation.
            PopUpLocation.Y = ParentLocation.Y + ParentHeight - Height - 26;
            this.Location = PopUpLocation;
        }

        //*******************************************************

        private void Calculate_Pop_Settings(Form ParentForm, string Text_To_Show)
        {
            //Get Text To Show
            MainTextBox.Text = Text_To_Show;


            //Get Parnt Form Settings
            ParentWidth = ParentForm.Width;
            ParentHeight = ParentForm.Height;

            // The notice is one sixth of the parent's width and grows to one sixth of its height,
            // for example 180 by 120 for a 1080 by 720 parent.
            PopUpMaxWidth = ParentWidth / 6;
            PopMaxHeight = ParentHeight / 6;

            ParentLocation = ParentForm.Location;


            //Start Positon
            PopUpWidth = PopUpMaxWidth;
            PopHeight = PopMinHeight;
            Width = PopUpWidth;
            Height = PopHeight;

            //PopUp Location
            PopUpLocation.Y = ParentLocation.Y + ParentHeight - PopHeight - 26;
            // The right edge sits 5 pixels in from the parent's right edge.
            PopUpLocation.X = ParentLocation.X + ParentWidth - PopUpWidth - 5;
            Location = PopUpLocation;


            Is_Going_Up = true;

            Main_Timer.Start();
        }

        //****************************************************
    }
}
