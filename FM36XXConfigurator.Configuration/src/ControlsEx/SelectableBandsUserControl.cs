/*
 * Keeps a 32-bit LTE band mask in step with thirteen band check boxes and an auto check box. The
 * Bands setter writes the mask into the boxes, while user clicks and the auto handler call
 * check_all_boxes to rebuild the mask from the boxes. Box BN maps to bit N-1 (B1 to 0x1, B28 to
 * 0x08000000). Ticking auto locks every box on and forces the mask to the value holding all
 * thirteen bits. Bits outside those thirteen positions pass through check_all_boxes untouched.
 */
using System;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
    public partial class SelectableBandsUserControl : UserControl
    {
        /// <summary>
        /// Backing mask that check_all_boxes reads as its starting point, so it must hold the
        /// previous mask before each rebuild.
        /// </summary>
        private uint _Bands;

        public SelectableBandsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds _Bands from the boxes: each box sets or clears only its own bit in a copy of
        /// the current mask, and the copy is stored unless auto is ticked. The setter's direct box
        /// writes do not reach it, because the band boxes are wired through Click.
        /// </summary>
        void check_all_boxes()
        {
            // Starting from the stored mask instead of zero keeps any bits that no box controls.
            uint _value = this.Bands;

            if (checkBoxLTEB1.Checked == true)
            {
                // Adding only when the bit is clear makes the sum act as a bitwise set with no
                // carry: 0x2 with B1 ticked becomes 0x3, and 0x3 stays 0x3.
                if ((_value & 0x00000001) != 0x00000001)
                {
                    _value += 0x00000001;
                }
            }
            else
            {
                // Likewise, subtracting only when the bit is set clears it without borrowing from
                // other bits: 0x3 with B1 unticked becomes 0x2.
                if ((_value & 0x00000001) == 0x00000001)
                {
                    _value -= 0x00000001;
                }
            }


            if (checkBoxLTEB2.Checked == true)
            {
                if ((_value & 0x00000002) != 0x00000002)
                {
                    _value += 0x00000002;
                }
            }
            else
            {
                if ((_value & 0x00000002) == 0x00000002)
                {
                    _value -= 0x00000002;
                }
            }


            if (checkBoxLTEB3.Checked == true)
            {
                if ((_value & 0x00000004) != 0x00000004)
                {
                    _value += 0x00000004;
                }
            }
            else
            {
                if ((_value & 0x00000004) == 0x00000004)
                {
                    _value -= 0x00000004;
                }
            }


            if (checkBoxLTEB4.Checked == true)
            {
                if ((_value & 0x00000008) != 0x00000008)
                {
                    _value += 0x00000008;
                }
            }
            else
            {
                if ((_value & 0x00000008) == 0x00000008)
                {
                    _value -= 0x00000008;
                }
            }


            if (checkBoxLTEB5.Checked == true)
            {
                if ((_value & 0x00000010) != 0x00000010)
                {
                    _value += 0x00000010;
                }
            }
            else
            {
                if ((_value & 0x00000010) == 0x00000010)
                {
                    _value -= 0x00000010;
                }
            }

            // Bits 0x20 and 0x40, between B5 and B8, have no box and keep whatever the stored mask
            // held.
            if (checkBoxLTEB8.Checked == true)
            {
                if ((_value & 0x00000080) != 0x00000080)
                {
                    _value += 0x00000080;
                }
            }
            else
            {
                if ((_value & 0x00000080) == 0x00000080)
                {
                    _value -= 0x00000080;
                }
            }

            if (checkBoxLTEB12.Checked == true)
            {
                if ((_value & 0x00000800) != 0x00000800)
                {
                    _value += 0x00000800;
                }
            }
            else
            {
                if ((_value & 0x00000800) == 0x00000800)
                {
                    _value -= 0x00000800;
                }
            }

            if (checkBoxLTEB13.Checked == true)
            {
                if ((_value & 0x00001000) != 0x00001000)
                {
                    _value += 0x00001000;
                }
            }
            else
            {
                if ((_value & 0x00001000) == 0x00001000)
                {
                    _value -= 0x00001000;
                }
            }

            if (checkBoxLTEB18.Checked == true)
            {
                if ((_value & 0x00020000) != 0x00020000)
                {
                    _value += 0x00020000;
                }
            }
            else
            {
                if ((_value & 0x00020000) == 0x00020000)
                {
                    _value -= 0x00020000;
                }
            }

            if (checkBoxLTEB19.Checked == true)
            {
                if ((_value & 0x00040000) != 0x00040000)
                {
                    _value += 0x00040000;
                }
            }
            else
            {
                if ((_value & 0x00040000) == 0x00040000)
                {
                    _value -= 0x00040000;
                }
            }

            if (checkBoxLTEB20.Checked == true)
            {
                if ((_value & 0x00080000) != 0x00080000)
                {
                    _value += 0x00080000;
                }
            }
            else
            {
                if ((_value & 0x00080000) == 0x00080000)
                {
                    _value -= 0x00080000;
                }
            }

            if (checkBoxLTEB26.Checked == true)
            {
                if ((_value & 0x02000000) != 0x02000000)
                {
                    _value += 0x02000000;
                }
            }
            else
            {
                if ((_value & 0x02000000) == 0x02000000)
                {
                    _value -= 0x02000000;
                }
            }


            if (checkBoxLTEB28.Checked == true)
            {
                if ((_value & 0x08000000) != 0x08000000)
                {
                    _value += 0x08000000;
                }
            }
            else
            {
                if ((_value & 0x08000000) == 0x08000000)
                {
                    _value -= 0x08000000;
                }
            }

            // With auto ticked the rebuilt value is discarded, so any extra bits are dropped. The
            // mask becomes 0x0a0e189f, which is 0x0a000000 + 0x000e0000 + 0x1800 + 0x9f, the OR of
            // all thirteen box bits.
            if (checkBoxAutoBandLTE.Checked == true)
            {
                _Bands = 0x0a0e189f;
            }
            else
            {
                _Bands = _value;
            }
        }


        /// <summary>
        /// Wired to Click on all thirteen band boxes. Click fires for user clicks but not when
        /// Checked is set in code, so the setter's box writes do not rebuild the mask.
        /// </summary>
        private void Anycheckboxclick(object sender, EventArgs e)
        {

            check_all_boxes();
        }

        /// <summary>
        /// Mask shown by the boxes. After a set, the getter returns the value set, because the auto
        /// handler only rewrites the mask to 0x0a0e189f when it already equals that.
        /// </summary>
        public uint Bands
        {
            get { return _Bands; }
            // Each box follows its bit, so a box whose bit is clear is unticked.
            set
            {
                // Unticking auto clears the boxes and their bits from the old mask, so it comes
                // before the new mask is stored; the auto handler raised below reads the new mask.
                checkBoxAutoBandLTE.Checked = false;
                _Bands = value;

                // Example: setting 0x00000003 ticks B1 and B2 and unticks the other eleven boxes.
                checkBoxLTEB1.Checked = (Bands & 0x00000001) == 0x00000001;
                checkBoxLTEB2.Checked = (Bands & 0x00000002) == 0x00000002;
                checkBoxLTEB3.Checked = (Bands & 0x00000004) == 0x00000004;
                checkBoxLTEB4.Checked = (Bands & 0x00000008) == 0x00000008;
                checkBoxLTEB5.Checked = (Bands & 0x00000010) == 0x00000010;
                checkBoxLTEB8.Checked = (Bands & 0x00000080) == 0x00000080;
                checkBoxLTEB12.Checked = (Bands & 0x00000800) == 0x00000800;
                checkBoxLTEB13.Checked = (Bands & 0x00001000) == 0x00001000;
                checkBoxLTEB18.Checked = (Bands & 0x00020000) == 0x00020000;
                checkBoxLTEB19.Checked = (Bands & 0x00040000) == 0x00040000;
                checkBoxLTEB20.Checked = (Bands & 0x00080000) == 0x00080000;
                checkBoxLTEB26.Checked = (Bands & 0x02000000) == 0x02000000;
                checkBoxLTEB28.Checked = (Bands & 0x08000000) == 0x08000000;
                // Only an exact match ticks auto. A mask with all thirteen bits plus any other bit
                // leaves auto unticked and the boxes enabled.
                if (Bands == 0x0a0e189f)
                {
                    checkBoxAutoBandLTE.Checked = true;
                }

            }
        }

        /// <summary>
        /// Runs on any change of the auto box, whether from a user click or from the Bands setter.
        /// It first sets every band box to match auto, then rebuilds the mask.
        /// </summary>
        private void checkBoxAutoBandLTE_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBoxAutoBandLTE.Checked == true)
            {
                checkBoxLTEB1.Checked = true;
                checkBoxLTEB2.Checked = true;
                checkBoxLTEB3.Checked = true;
                checkBoxLTEB4.Checked = true;
                checkBoxLTEB5.Checked = true;
                checkBoxLTEB8.Checked = true;
                checkBoxLTEB12.Checked = true;
                checkBoxLTEB13.Checked = true;
                checkBoxLTEB18.Checked = true;
                checkBoxLTEB19.Checked = true;
                checkBoxLTEB20.Checked = true;
                checkBoxLTEB26.Checked = true;
                checkBoxLTEB28.Checked = true;

                // Disabling the boxes keeps the user from unticking a band while auto holds the
                // full mask.
                checkBoxLTEB1.Enabled = false;
                checkBoxLTEB2.Enabled = false;
                checkBoxLTEB3.Enabled = false;
                checkBoxLTEB4.Enabled = false;
                checkBoxLTEB5.Enabled = false;
                checkBoxLTEB8.Enabled = false;
                checkBoxLTEB12.Enabled = false;
                checkBoxLTEB13.Enabled = false;
                checkBoxLTEB18.Enabled = false;
                checkBoxLTEB19.Enabled = false;
                checkBoxLTEB20.Enabled = false;
                checkBoxLTEB26.Enabled = false;
                checkBoxLTEB28.Enabled = false;
                
            }

            else
            {
                // Unticking auto also unticks every band, so after the rebuild below all thirteen
                // bits are clear and only bits outside them remain; 0x0a0e189f becomes 0.
                checkBoxLTEB1.Checked = false;
                checkBoxLTEB2.Checked = false;
                checkBoxLTEB3.Checked = false;
                checkBoxLTEB4.Checked = false;
                checkBoxLTEB5.Checked = false;
                checkBoxLTEB8.Checked = false;
                checkBoxLTEB12.Checked = false;
                checkBoxLTEB13.Checked = false;
                checkBoxLTEB18.Checked = false;
                checkBoxLTEB19.Checked = false;
                checkBoxLTEB20.Checked = false;
                checkBoxLTEB26.Checked = false;
                checkBoxLTEB28.Checked = false;

                checkBoxLTEB1.Enabled = true;
                checkBoxLTEB2.Enabled = true;
                checkBoxLTEB3.Enabled = true;
                checkBoxLTEB4.Enabled = true;
                checkBoxLTEB5.Enabled = true;
                checkBoxLTEB8.Enabled = true;
                checkBoxLTEB12.Enabled = true;
                checkBoxLTEB13.Enabled = true;
                checkBoxLTEB18.Enabled = true;
                checkBoxLTEB19.Enabled = true;
                checkBoxLTEB20.Enabled = true;
                checkBoxLTEB26.Enabled = true;
                checkBoxLTEB28.Enabled = true;
            }

            // Must come after the box writes, since check_all_boxes reads the boxes. With auto
            // ticked it stores 0x0a0e189f; otherwise it stores the cleared mask.
            check_all_boxes();
        }
    }
}
