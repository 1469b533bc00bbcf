/*
 * Collects WinForms controls so a form can enable, disable, show or hide them together with one
 * property set. Enabled and Showed report the last value written through this grouper, not the
 * controls' live state, and both start as false whatever the controls look like.
 */
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace iTextTool
{
    class ControlGrouper
    {
        /// <summary>
        /// Duplicates are allowed, and a control added after Enabled or Showed was set is not
        /// brought into line until the next set.
        /// </summary>
        private List<Control> mControlGroup = new List<Control>();
        private bool mControlsEnabled = false;
        private bool mControlsShowed = false;


        public bool Enabled
        {
            get
            {
                return mControlsEnabled;
            }
            set
            {
                enableControls(value);
            }
        }

        public bool Showed
        {
            get
            {
                return mControlsShowed;
            }
            set
            {
                showControls(value);
            }
        }

        public void add(Control control)
        {
            mControlGroup.Add(control);
        }

        public void excludeFromGroup(Control controlToExclude)
        {
            if (mControlGroup.Contains(controlToExclude) == true)

            {
                // Remove takes out only the first occurrence when a control was added twice.
                mControlGroup.Remove(controlToExclude);
            }
        }

        private void enableControls(bool enabled)
        {
            mControlsEnabled = enabled;
            foreach (Control ctl in this.mControlGroup)
            {
                ctl.Enabled = enabled;
            }
        }

        private void showControls(bool show)
        {
            mControlsShowed = show;
            foreach (Control ctl in this.mControlGroup)
            {
                if (show == true)
                {
                    ctl.Show();
                }
                else
                {
                    ctl.Hide();
                }
            }
        }
    }
}
