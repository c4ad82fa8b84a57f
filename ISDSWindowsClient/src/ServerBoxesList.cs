using System;
using System.Windows.Forms;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Dialogové okno zobrazující seznam serverových schránek do kterých se aplikace může připojit,
    /// zároveň je možné nové či modifikovat existující a pořadí.
    /// </summary>
    public partial class ServerBoxesList : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Delegát pro událost vytvoření nové serverové schránky.
        /// </summary>
        /// <param name="source">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        public delegate void ServerBoxCreatedHandler(object source, EventArgsServerBox e);

        /// <summary>
        /// Delegát pro událost nastavení serverové schránky.
        /// </summary>
        /// <param name="source">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        public delegate void ServerBoxSetHandler(object source, EventArgsServerBox e);

        /// <summary>
        /// Delegát pro událost odebrání serverové schránky.
        /// </summary>
        /// <param name="source">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        public delegate void ServerBoxRemovedHandler(object source, EventArgsServerBox e);

        /// <summary>
        /// Delegát pro událost změny pořadí serverových schránek.
        /// </summary>
        /// <param name="source">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        public delegate void ServerBoxReorderedHandler(object source, EventArgsServerBox e);

        public event ServerBoxCreatedHandler ServerBoxCreatedEvent;
        public event ServerBoxSetHandler ServerBoxSetEvent;
        public event ServerBoxRemovedHandler ServerBoxRemovedEvent;
        public event ServerBoxReorderedHandler ServerBoxReorderedEvent;

        private ServerBoxes serverBoxes;
        /// <summary>
        /// Set by the up and down buttons just before items are swapped, so that the selection
        /// handler ignores the deselection this causes.
        /// </summary>
        private bool changeOrderButtonClicked = false;
        /// <summary>
        /// Once set, it stays true for the life of the dialog, so a single reordered event is sent
        /// when it closes.
        /// </summary>
        private bool orderChanged = false;

        /// <summary>
        /// Konstruktor dialogu.
        /// </summary>
        /// <param name="serverBoxes">Seznam pro práci se serverovými schránkami.</param>
        public ServerBoxesList(ServerBoxes serverBoxes)
        {
            InitializeComponent();

            this.serverBoxes = serverBoxes;
            FillServerBoxes(serverBoxes);
        }

        /// <summary>
        /// Vypne tlačítka pro pořadí a manipulaci se serverovými schránkami.
        /// </summary>
        private void DisableButtons()
        {
            btnSetServerBox.Enabled = btnRemoveServerBox.Enabled = btnUp.Enabled = btnDown.Enabled = false;
        }

        /// <summary>
        /// Povolí/zakáže jednotlivá tlačítka podle pozice vybrané serverové schránky ve seznamu.
        /// </summary>
        private void SetButtonsEnability()
        {
            bool enabled = (lvServerBoxesList.SelectedItems.Count == 1);

            btnSetServerBox.Enabled = btnRemoveServerBox.Enabled = enabled;
            // SelectedIndices[0] is read only when exactly one item is selected, because &&
            // short-circuits. With no selection it would otherwise throw.
            btnUp.Enabled = enabled && lvServerBoxesList.SelectedIndices[0] > 0;
            btnDown.Enabled = enabled && lvServerBoxesList.SelectedIndices[0] < lvServerBoxesList.Items.Count - 1;
        }

        /// <summary>
        /// Vyplní list serverových schránek.
        /// </summary>
        /// <param name="serverBoxes">Seznam schránek.</param>
        private void FillServerBoxes(ServerBoxes serverBoxes)
        {
            lvServerBoxesList.Items.Clear();
            // Rows are built into an array sized to the list and added in one AddRange call.
            // FillServerBoxes always rebuilds from serverBoxesList, so row order mirrors that
            // list.
            ListViewItem[] items = new ListViewItem[serverBoxes.serverBoxesList.Count];
            int pos = 0;
            foreach (ServerBox sb in serverBoxes.serverBoxesList)
            {
                string[] sbs = { sb.Name, null };
                ListViewItem newItem = new ListViewItem(sbs);
                // Tag holds the ServerBox itself. The handlers read it back from here, never
                // looking it up by name.
                newItem.Tag = sb;
                items[pos++] = newItem;
            }

            lvServerBoxesList.Items.AddRange(items);
        }

        /// <summary>
        /// Prohodí dva itemy v seznamu serverových schránek.
        /// </summary>
        /// <param name="lvi1">První item.</param>
        /// <param name="lvi2">Druhý item.</param>
        private void SwapItems(ListViewItem lvi1, ListViewItem lvi2)
        {
            int pos1 = lvServerBoxesList.Items.IndexOf(lvi1);
            int pos2 = lvServerBoxesList.Items.IndexOf(lvi2);

            lvServerBoxesList.BeginUpdate();
            // A ListViewItem can belong to only one list position at a time. Putting a placeholder
            // at pos2 first frees lvi2 so it can be assigned to pos1, and lvi1 can then go to
            // pos2. Without this, the assignment at pos1 would throw while lvi2 is still in the
            // list.
            lvServerBoxesList.Items[pos2] = new ListViewItem();
            lvServerBoxesList.Items[pos1] = lvi2;
            lvServerBoxesList.Items[pos2] = lvi1;
            lvServerBoxesList.EndUpdate();
        }

        /// <summary>
        /// Prohodí dvě serverové schránky.
        /// </summary>
        /// <param name="serverbox1">Serverová schránka 1.</param>
        /// <param name="serverbox2">Serverová schránka 2.</param>
        private void SwapServerBoxes(ServerBox serverbox1, ServerBox serverbox2)
        {
            // Reverse over two elements swaps the entry at serverbox1's index with the one after
            // it. This presumes serverbox2 directly follows serverbox1. Example: for [A, B, C]
            // with serverbox1 = B, index 1 gives [A, C, B].
            serverBoxes.serverBoxesList.Reverse(serverBoxes.serverBoxesList.IndexOf(serverbox1), 2);
        }

        /// <summary>
        /// Funkce volaná při změně výběru v listboxu.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void lvServerBoxesList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Replacing items during a move raises deselection events. While
            // changeOrderButtonClicked is set, a deselection only clears the flag and leaves the
            // buttons as they are. Any selection event always recomputes them.
            if (!changeOrderButtonClicked || e.IsSelected)
                SetButtonsEnability();
            else if (!e.IsSelected)
                changeOrderButtonClicked = false;
        }

        /// <summary>
        /// Pokud bylo změněno pořadí, pošle posle se událost o jeho změně.
        /// </summary>
        private void Reorder()
        {
            if (orderChanged)
            {
                // The reordered event carries null arguments. Handlers must read the new order
                // from the shared ServerBoxes rather than from e.
                if (ServerBoxReorderedEvent != null)
                    ServerBoxReorderedEvent(this, null);
            }
        }

        /// <summary>
        /// Odeslání událostí.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void ServerBoxesList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Reorder();
        }

        /// <summary>
        /// Stisknutí tlačítka nahoru.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            int sel = lvServerBoxesList.SelectedIndices[0];
            if (sel > 0)
            {
                // Both flags must be set before the swaps, because SwapItems triggers the
                // selection events that read them.
                changeOrderButtonClicked = orderChanged = true;
                // The data list is swapped before the rows, while both rows still sit at sel-1 and
                // sel, so both stay in the same order.
                SwapServerBoxes(lvServerBoxesList.Items[sel-1].Tag as ServerBox, lvServerBoxesList.Items[sel].Tag as ServerBox);
                SwapItems(lvServerBoxesList.Items[sel-1], lvServerBoxesList.Items[sel]);

                // The moved item now sits one row higher. Reselecting it keeps the same box
                // selected and recomputes the buttons for its new position.
                lvServerBoxesList.Items[sel-1].Selected = true;
                // Gives the list focus so the selection stays visibly highlighted after the button
                // click.
                lvServerBoxesList.Select();
            }
        }

        /// <summary>
        /// Stisknutí tlačítka dolů.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            int sel = lvServerBoxesList.SelectedIndices[0];
            if (sel < lvServerBoxesList.Items.Count - 1)
            {
                changeOrderButtonClicked = orderChanged = true;
                // The upper box is passed first, because SwapServerBoxes swaps the given box with
                // the one after it.
                SwapServerBoxes(lvServerBoxesList.Items[sel].Tag as ServerBox, lvServerBoxesList.Items[sel + 1].Tag as ServerBox);
                SwapItems(lvServerBoxesList.Items[sel+1], lvServerBoxesList.Items[sel]);

                lvServerBoxesList.Items[sel+1].Selected = true;
                lvServerBoxesList.Select();
            }
        }

        /// <summary>
        /// Stisknutí tlačítka pro zavření dialogové schránky.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Reorder();
            // Reorder runs before Close, so subscribers learn of the new order while the dialog
            // still exists.
            this.Close();
        }

        /// <summary>
        /// Stisknutí tlačítka pro vytvoření nové serverové schránky.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void btnNewServerBox_Click(object sender, EventArgs e)
        {
            ServerBoxCreate serverBoxCreateForm = new ServerBoxCreate();
            serverBoxCreateForm.ShowDialog();
            if (serverBoxCreateForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ServerBox newServerBox = serverBoxCreateForm.newServerBox;
                serverBoxes.AddServerBox(newServerBox);
                FillServerBoxes(serverBoxes);

                // Selects the last row after the rebuild, which is where the new box appears when
                // AddServerBox appends it. Selecting it also enables the edit and remove buttons
                // for it.
                lvServerBoxesList.Items[lvServerBoxesList.Items.Count - 1].Selected = true;
                SetButtonsEnability();

                if (ServerBoxCreatedEvent != null)
                    ServerBoxCreatedEvent(this, new EventArgsServerBox(newServerBox));
            }
        }

        /// <summary>
        /// Stisknutí tlačítka pro modifikaci serverové schránky.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void btnSetServerBox_Click(object sender, EventArgs e)
        {
            if (lvServerBoxesList.SelectedItems.Count == 1)
            {
                ServerBox sb = lvServerBoxesList.SelectedItems[0].Tag as ServerBox;

                ServerBoxSet serverBoxSetForm = new ServerBoxSet(sb);
                serverBoxSetForm.ShowDialog();
                if (serverBoxSetForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The index is read before FillServerBoxes, because clearing the items drops
                    // the selection.
                    int sel = lvServerBoxesList.SelectedIndices[0];

                    FillServerBoxes(serverBoxes);

                    // Restores the selection at the same position after the rebuild, so the edited
                    // box stays selected.
                    lvServerBoxesList.Items[sel].Selected = true;

                    if (ServerBoxSetEvent != null)
                        ServerBoxSetEvent(this, new EventArgsServerBox(sb));
                }
            }
        }

        /// <summary>
        /// Stisknutí tlačítka pro odstranění serverové schránky.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Argumenty události.</param>
        private void btnRemoveServerBox_Click(object sender, EventArgs e)
        {
            if (lvServerBoxesList.SelectedItems.Count == 1)
            {
                string message = "Opravdu chcete odebrat serverovou schránku " + lvServerBoxesList.SelectedItems[0].Text + "?";
                if (MessageBox.Show(message, "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ServerBox sb = lvServerBoxesList.SelectedItems[0].Tag as ServerBox;
                    serverBoxes.RemoveServerBox(sb);
                    FillServerBoxes(serverBoxes);

                    // After the rebuild nothing is selected, so every action that needs a
                    // selection is turned off.
                    DisableButtons();

                    if (ServerBoxRemovedEvent != null)
                        ServerBoxRemovedEvent(this, new EventArgsServerBox(sb));
                }
            }
        }
    }
}
