/*
 * Draws a flat, borderless button as a two-state toggle, showing one of two background images.
 * Each click clears IsHandle and raises Changing, so listeners can veto it by setting IsHandle to
 * true. If nobody vetoes, the click flips IsChecked and raises Changed. The IsChecked, CheckedImg
 * and UncheckedImg setters all call freshImage, so the shown image follows the latest values in
 * any setting order.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Properties;
using LineUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public class CheckButton : System.Windows.Forms.Button
    {
        bool mIsChecked;
        Image mCheckedImg, mUncheckedImg;
        
        public CheckButton()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.CheckedBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            BackColor = Color.Transparent;
            Text = string.Empty;
            Click += (s, e) =>
            {
                // IsHandle keeps its value between clicks, so it must be reset here; without this,
                // one veto would block every later click.
                IsHandle = false;
                Changing?.Invoke(s, e);
                if(!IsHandle)
                {
                    IsChecked = !IsChecked;
                    Changed?.Invoke(s, e);
                }
            };
        }

        /// <summary>
        /// Picks CheckedImg or UncheckedImg by the current state; if the image for that state is
        /// null, the background is cleared.
        /// </summary>
        void freshImage()
        {
            if (mIsChecked)
            {
                if (CheckedImg != null)
                {
                    BackgroundImage = CheckedImg;
                }
                else
                {
                    BackgroundImage = null;
                }
            }
            else
            {
                if (UncheckedImg != null)
                {
                    BackgroundImage = UncheckedImg;
                }
                else
                {
                    BackgroundImage = null;
                }
            }
        }

        #region 属性

        public event EventHandler Changed;
        public event EventHandler Changing;

        public bool IsChecked
        {
            get => mIsChecked;
            set
            {
                // Setting IsChecked from code only redraws the image; Changing and Changed are
                // raised only by a click.
                mIsChecked = value;
                freshImage();
            }
        }

        public bool IsHandle { get; set; }

        public Image CheckedImg
        {
            get => mCheckedImg;
            set
            {
                mCheckedImg = value;
                freshImage();
            }
        }

        public Image UncheckedImg
        {
            get => mUncheckedImg;
            set
            {
                mUncheckedImg = value;
                freshImage();
            }
        }

        #endregion
    }
}
