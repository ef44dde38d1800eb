/*
 * Builds the GTFVR page: a version box and five checked lists whose checked items become bit masks
 * held in Program and formatted into the AT+GTFVR command text. The command list comes from the
 * keys already in the main form's CommandTextList, so only pages registered before this one are
 * listed, and Program.command_index_dic records the same order. Any check change recomputes all
 * six masks and rewrites the GTFVR entry in CommandTextList. It also updates the send box when
 * this page is the one shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor.OtherSettings
{
    /// <summary>
    /// Picks the commands, and the parts of GTGEO, GTPEO, GTCMD and GTUDF, that Save FVR
    /// Configuration writes: bit i of a mask stands for item i of its list.
    /// </summary>
    public class GTFVR : UserControl
    {
        public TextBox TB_VERSION_GTFVR = new TextBox();
        public CheckedListBox CLB_COMMAND_GTFVR = new CheckedListBox();
        public CheckedListBox CLB_GEO_GTFVR = new CheckedListBox();
        public CheckedListBox CLB_PEO_GTFVR = new CheckedListBox();
        public CheckedListBox CLB_CMD_GTFVR = new CheckedListBox();
        public CheckedListBox CLB_UDF_GTFVR = new CheckedListBox();

        public GTFVR()
        {
            // Clearing the shared map first makes the numbering restart at 0; each index equals
            // the item's position in the list and so its mask bit.
            Program.command_index_dic.Clear();
            foreach (string cmd in Program.mainform.CommandTextList.Keys)
            {
                // GTFVR leaves itself out of its own list.
                if (!cmd.Equals("GTFVR"))
                {
                    Program.command_index_dic.Add(cmd, Program.command_index_dic.Count);
                    CLB_COMMAND_GTFVR.Items.Add(cmd);
                }
            }
            Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label title = new Label();
            title.AutoSize = true;
            title.Font = new Font(Font, FontStyle.Bold);
            title.Location = new Point(18, 20);
            title.Text = "Configuration File Version (AT+GTFVR)";
            Label version = new Label();
            version.AutoSize = true;
            version.Location = new Point(18, 56);
            version.Text = "Version:";
            TB_VERSION_GTFVR.Location = new Point(100, 52);
            // Version edits rebuild the text from the masks already in Program, without
            // recomputing them.
            TB_VERSION_GTFVR.TextChanged += new EventHandler(CommandTextChanged);
            Controls.AddRange(new Control[] { title, version, TB_VERSION_GTFVR });
            AddList("Commands", CLB_COMMAND_GTFVR, 0, 0);
            AddList("GTGEO parts", CLB_GEO_GTFVR, 1, 20);
            AddList("GTPEO parts", CLB_PEO_GTFVR, 2, 20);
            AddList("GTCMD parts", CLB_CMD_GTFVR, 3, 32);
            AddList("GTUDF parts", CLB_UDF_GTFVR, 4, 32);
            AutoScroll = true;
            Size = new Size(785, 450);
            // A null sender makes every bit come from the lists as they stand, so this builds the
            // first command text.
            UpdateMasks(null, null);
        }

        private void AddList(string caption, CheckedListBox list, int column, int count)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(18 + column * 150, 90);
            label.Text = caption;
            for (int i = 0; i < count; i++)
            {
                list.Items.Add(i);
            }
            list.CheckOnClick = true;
            list.SetBounds(18 + column * 150, 110, 140, 320);
            // Every list raises UpdateMasks, which recomputes all six masks, not only its own.
            list.ItemCheck += new ItemCheckEventHandler(UpdateMasks);
            Controls.Add(label);
            Controls.Add(list);
        }

        /// <summary>
        /// Bit i of the mask stands for item first + i. ItemCheck comes before the item changes, so
        /// the changed item's state is taken from e.
        /// </summary>
        private static ulong Mask(CheckedListBox list, object sender, ItemCheckEventArgs e, int first)
        {
            ulong mask = 0;
            // Takes at most 64 items from first so they fit a ulong. With 70 commands, first 0
            // covers items 0-63 and first 64 covers items 64-69 as bits 0-5.
            for (int i = first; i < list.Items.Count && i < first + 64; i++)
            {
                bool on = sender == list && e.Index == i ? e.NewValue == CheckState.Checked : list.GetItemChecked(i);
                if (on)
                {
                    // The 1ul literal keeps the shift 64-bit; item first + 3 sets 0x8.
                    mask |= 1ul << (i - first);
                }
            }
            return mask;
        }

        private void UpdateMasks(object sender, ItemCheckEventArgs e)
        {
            Program.command_mask_low = Mask(CLB_COMMAND_GTFVR, sender, e, 0);
            Program.command_mask_high = Mask(CLB_COMMAND_GTFVR, sender, e, 64);
            // The part lists hold at most 32 items, so the cast to uint loses no bits.
            Program.geo_mask = (uint)Mask(CLB_GEO_GTFVR, sender, e, 0);
            Program.peo_mask = (uint)Mask(CLB_PEO_GTFVR, sender, e, 0);
            Program.stocmd_mask = (uint)Mask(CLB_CMD_GTFVR, sender, e, 0);
            Program.group_mask = (uint)Mask(CLB_UDF_GTFVR, sender, e, 0);
            CommandTextChanged(sender, e);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Command masks are 16 upper-case hex digits and part masks 8, with the high half
            // first. Checking only command 0 gives 0000000000000000,0000000000000001.
            Program.mainform.CommandTextList["GTFVR"] = string.Format("AT+GTFVR={0},{1},{2:X16},{3:X16},{4:X8},{5:X8},{6:X8},{7:X8},FFFF$",
                Program.password, TB_VERSION_GTFVR.Text, Program.command_mask_high, Program.command_mask_low,
                Program.geo_mask, Program.peo_mask, Program.stocmd_mask, Program.group_mask);
            // Only writes the send box while this page is the one hosted in panel5.
            if (Parent == Program.mainform.panel5)
            {
                Program.mainform.TB_SEND_MAINFORM.Text = Program.mainform.CommandTextList["GTFVR"];
            }
        }
    }
}
