/*
 * Starts the editor with no arguments on a freshly reset project and checks the state it reaches
 * without an OPC server. It expects no dialog on start, its title, four menus, a filled grid, the
 * invalid licence state with no server object, and finished initialisation. It then lets the
 * status timer tick and checks that the status label is red and that the programmer list shows
 * both stored programmers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GALMEVIA;
using Xunit;

namespace BlueEdit.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithMenusAndGridWithoutServer()
        {
            // The configuration and databases must exist before the editor starts, because its
            // constructor reads them.
            Env.Reset();
            List<string> dialogs = new List<string>();
            ProgramEditor ed = Ui.Start(dialogs);
            try
            {
                Assert.Empty(dialogs);
                Assert.Equal("BlueEdit", ed.Text);
                Assert.True(ed.Visible);
                MenuStrip menu = Ui.Get<MenuStrip>(ed, "menuStrip1");
                Assert.Equal(4, menu.Items.Count);
                C1FlexGrid grid = Ui.Get<C1FlexGrid>(ed, "c1FG");
                Assert.True(grid.Rows.Count > 1);
                Assert.Equal((short)2, Ui.Get<short>(ed, "m_LicState"));        // 2 = licence invalid: no server connection is tried
                Assert.Null(Ui.Get<Opc.Da.Server>(ed, "m_Server"));
                Assert.True(Ui.Get<bool>(ed, "bInitDone"));
                // Pumping for 1.5 s lets the status timer tick at least once; any dialog it raised
                // would show up in the returned list.
                Assert.Empty(Ui.Dialogs(() => Ui.Pump(1500)));              // the status timer runs without a server
                Assert.Equal(System.Drawing.Color.Red, Ui.Get<ToolStripStatusLabel>(ed, "StatePN").BackColor);
                ToolStripComboBox programmer = Ui.Get<ToolStripComboBox>(ed, "ProgrammerComboBox");
                // The combo box items are copied into an array, so the order is compared as well:
                // KS108 first, then ISO.
                Assert.Equal(new object[] { Env.KS108, Env.ISO }, new List<object>(ToArray(programmer.Items)).ToArray());
            }
            finally { ed.Dispose(); }
        }

        /// <summary>
        /// Despite its name, this yields the items lazily, and the caller builds the list.
        /// </summary>
        static IEnumerable<object> ToArray(System.Collections.IEnumerable e) { foreach (object o in e) yield return o; }
    }
}
