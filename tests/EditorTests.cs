/*
 * Drives the editor as a user does: Form1 is shown and its own buttons and menu items are
 * pressed, while a timer answers each modal window that opens (Error, SaveChanges, ItemInterface,
 * and Mono's managed file dialogs). Run with HOME pointed at a temporary folder, since Open Chest
 * reads the chest under it, and with MONO_IOMAP=all for the editor's backslash paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Sacred2ItemEditor.Tests
{
    /// <summary>
    /// Each test gets a fresh Form1 and an empty chest folder from StartEditor, builds decoded
    /// chest bytes with Chest, and writes them gzip-compressed where the editor reads them. It then
    /// checks the editor's private fields through Get, both the byte buffer and the button grid.
    /// </summary>
    [TestFixture]
    public class EditorTests
    {
        // Each item: x, y, width, height, count, type, id, level, colour, difficulty, how far its
        // base lies past the start of its record, and optionally the record's length (100).
        static readonly int[][] Items = {
            new[] { 0, 0, 1, 1, 5, 300, 1200, 10, 3, 1, 0 },
            new[] { 2, 1, 2, 3, 1, 410, 1500, 40, 7, 2, 0 },
            new[] { 5, 0, 1, 2, 20, 520, 1800, 90, 15, 4, 0 } };

        /// <summary>
        /// work is the current directory for the editor and the decoder, and it holds the picked
        /// chests and item files. chestPath is the chest Open Chest reads without a dialog.
        /// </summary>
        string work, chestPath;
        /// <summary>
        /// NewEditor replaces this, so a test can start a second editor after an exit has disposed
        /// the first.
        /// </summary>
        Form1 form;

        /// <summary>
        /// NUnit runs this before every test, so each test starts with no chest and a new form.
        /// </summary>
        [SetUp]
        public void StartEditor()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // This guards the deletions below and in StopEditor, which remove folders under HOME.
            Assert.IsTrue(home.StartsWith(Path.GetTempPath()), "HOME must be a temporary folder: the tests replace the chest under it");
            string chestFolder = Path.Combine(home, "Ascaron Entertainment/Sacred 2");
            // The folder starts empty, so no chest, backup or .decoded file left by an earlier
            // test can be found. A test that wants a chest at the default place writes one itself.
            if (Directory.Exists(chestFolder))
                Directory.Delete(chestFolder, true);
            Directory.CreateDirectory(chestFolder);
            chestPath = Path.Combine(chestFolder, "chest.sacred2chest");
            // The same folder each time: Mono's file dialogs open where the last one closed.
            work = Path.Combine(home, "work");
            Directory.CreateDirectory(work);
            // File.Copy without overwrite throws if the file is already there. StopEditor deletes
            // work after each test, so the copy succeeds every time.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "s2sdec_chest.exe"), Path.Combine(work, "s2sdec_chest.exe"));
            // The tests look for the editor's Beforesacred2chest.txt and Aftersacred2chest.txt
            // here.
            Environment.CurrentDirectory = work;
            NewEditor();
        }

        /// <summary>
        /// NUnit runs this after every test, including failed ones, so forms and files do not carry
        /// over.
        /// </summary>
        [TearDown]
        public void StopEditor()
        {
            // Disposing a form takes it out of Application.OpenForms, so the forms are copied
            // first rather than enumerated while the collection changes. Windows a test leaves
            // open, such as the help windows, are disposed too.
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                f.Dispose();
            // The process leaves work before deleting it below.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(work, true);
        }

        void NewEditor()
        {
            form = new Form1();
            // Show returns at once, unlike ShowDialog, so the test keeps running and drives the
            // form through PerformClick.
            form.Show();
        }

        // The decoded chest as ReadDataToClass reads it: the 0xfb00 marker with the item count
        // three bytes after it, then a record per item from the count on, the item type
        // at base + 17, + 34 and + 89. With no marker (-1) the count stands at 270 and the records
        // start at 0.
        static byte[] Chest(int marker, params int[][] items)
        {
            // Marker 267 puts the count at 270 and the first record at 270. Marker 256 puts both
            // at 259. Marker -1 writes no marker, puts the count at 270 and starts the records at
            // 0.
            int count = marker < 0 ? 270 : marker + 3, start = marker < 0 ? 0 : count;
            // The 8 bytes after the last record stay filler. For Items with marker 267 the size is
            // 270 + 8 + 3 × 100 = 578.
            int size = start + 8;
            foreach (int[] item in items)
                size += RecordLength(item);
            // The buffer is never shorter than 300 bytes, so the count at 270 and the size field
            // at 136 still fit with no marker and a single record.
            byte[] data = new byte[Math.Max(300, size)];
            // The filler depends on the index, so a byte the editor moves or rewrites where it
            // should not no longer matches the expected array.
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)(i * 7 + 13);
            if (marker >= 0)
                Put(data, marker, 0xfb00, 2);
            // The count takes two bytes, matching the ToUInt16 read in
            // ImportItemAddsTheItemAfterTheLastOne.
            Put(data, count, items.Length, 2);
            // The size field holds the length minus 0x100; for 578 bytes it holds 322. The import
            // test checks that the editor updates it when the chest grows.
            Put(data, 136, data.Length - 0x100, 4);
            foreach (int[] item in items)
            {
                // The base may lie a few bytes past the record start. Every field offset below
                // counts from the base, but the next record still starts RecordLength bytes after
                // this one.
                int b = start + item[10];
                // x, y, width, height and count go to base + 4 through base + 8, one byte each, so
                // values above 255 would wrap.
                for (int k = 0; k < 5; k++)
                    data[b + 4 + k] = (byte)item[k];
                Put(data, b + 17, item[5], 4);
                Put(data, b + 34, item[5], 4);
                Put(data, b + 89, item[5], 4);
                // This field holds the record length minus 21: 79 for a 100-byte record, 32979 for
                // the 33000-byte one.
                Put(data, b + 25, RecordLength(item) - 21, 4);
                Put(data, b + 76, item[6], 4);
                data[b + 80] = (byte)item[7];
                data[b + 81] = (byte)item[8];
                data[b + 82] = (byte)item[9];
                // With bases shifted by 3 and 5 bytes, base + 94 still lands inside a 100-byte
                // record, at 97 and 99.
                data[b + 94] = 0;
                start += RecordLength(item);
            }
            return data;
        }

        static int RecordLength(int[] item)
        {
            // A twelve-entry item gives its own record length; the others use 100.
            return item.Length > 11 ? item[11] : 100;
        }

        static void Put(byte[] data, int at, int value, int length)
        {
            // BitConverter.GetBytes uses the machine's byte order, so on a little-endian machine
            // the low length bytes are taken. A value that does not fit in length bytes is cut
            // short.
            Array.Copy(BitConverter.GetBytes(value), 0, data, at, length);
        }

        // The decoder stand-in's own encoding: the decoded bytes gzip-compressed.
        static void WriteChest(string path, byte[] data)
        {
            // Disposing the GZipStream writes the gzip trailer and closes the file before the
            // editor reads it.
            using (Stream s = new GZipStream(File.Create(path), CompressionMode.Compress))
                s.Write(data, 0, data.Length);
        }

        static byte[] ReadChest(string path)
        {
            // Tests compare the decoded bytes the editor saved, not the compressed file, whose
            // bytes could differ for the same content.
            using (Stream s = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }

        static T Get<T>(object owner, string field)
        {
            // The field is looked up by name, private or public, on the object's runtime type. An
            // unknown name makes GetField return null, so the call throws NullReferenceException;
            // a wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// The field is fetched again on each read. Import grows the data by 100 bytes, which needs
        /// a new array, so this always follows the editor's current buffer.
        /// </summary>
        byte[] Data { get { return Get<byte[]>(form, "saveChestData"); } }
        /// <summary>
        /// Grid[i] is the i-th button added; AssertGrid expects that order to follow the record
        /// order.
        /// </summary>
        Control.ControlCollection Grid { get { return Get<TableLayoutPanel>(form, "chestLayoutPanel").Controls; } }

        void Press(string field)
        {
            object control = Get<object>(form, field);
            // Button and ToolStripItem share no PerformClick base, so the field's type picks the
            // call. Any other type throws on the cast.
            if (control is Button)
                ((Button)control).PerformClick();
            else
                ((ToolStripItem)control).PerformClick();
        }

        static T Find<T>(Control root, Predicate<T> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                // The search is depth first. A matching control of type T is returned before its
                // children are searched; a non-matching one, or one of another type, has its
                // children searched. Null comes back when nothing matches, and callers such as
                // Click then throw.
                T found = c as T != null && match((T)c) ? (T)c : Find(c, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        static string AllText(Control c)
        {
            // The text of the window and all its descendants is gathered, so a message is found
            // whichever label holds it.
            string text = c.Text;
            foreach (Control child in c.Controls)
                text += "\n" + AllText(child);
            return text;
        }

        // Runs act while a timer answers each modal window in turn; a window with no answer left
        // is closed. Returns the text of every window that opened.
        static List<string> Do(Action act, params Action<Form>[] answers)
        {
            List<string> shown = new List<string>();
            Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>();
            // A WinForms timer ticks through the message loop, and a modal window runs a loop of
            // its own. Ticks therefore keep arriving while act is blocked inside ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // seen stops a window from being answered twice while its answer is pending or it
                // is still closing.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && seen.Add(f))
                    {
                        shown.Add(AllText(f));
                        // Answered after the tick, so that a window the answer opens gets its turn.
                        f.BeginInvoke(left.Count > 0 ? left.Dequeue() : (Action<Form>)(g => g.Close()), f);
                        // Only one new window is handled per tick, so answers pair with windows in
                        // the order the windows appear.
                        return;
                    }
            };
            timer.Start();
            // The finally block disposes the timer even when act throws, so it cannot answer
            // windows opened by a later call.
            try { act(); }
            finally { timer.Dispose(); }
            // A leftover answer means an expected window never opened. Extra windows are closed
            // and only show up in the returned list.
            Assert.AreEqual(0, left.Count, "windows left unanswered; shown: " + string.Join(" | ", shown));
            return shown;
        }

        static Action<Form> Click(string text)
        {
            // The button text must match exactly.
            return f => Find<Button>(f, b => b.Text == text).PerformClick();
        }

        // Mono's file dialogs are managed forms: the path goes in the file-name box, then Open or
        // Save is pressed.
        static Action<Form> Pick(string path)
        {
            return f =>
            {
                // The DropDown combo box is the file-name box. A full path makes the dialog's
                // current folder irrelevant.
                Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Find<Button>(f, b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>
        /// difficulty and colour are radio-button captions.
        /// SaveChangesWritesTheEditedItemIntoTheChestBytes shows "Platinum" and "Orange" stored as
        /// 3 and 15.
        /// </summary>
        static Action<Form> Edit(int id, int type, int level, int count, string difficulty, string colour)
        {
            return f =>
            {
                Get<NumericUpDown>(f, "itemIdUpDown").Value = id;
                Get<NumericUpDown>(f, "itemTypeUpDown").Value = type;
                Get<NumericUpDown>(f, "levelUpDown").Value = level;
                Get<NumericUpDown>(f, "itemNumberUpDown").Value = count;
                Find<RadioButton>(f, r => r.Text == difficulty).Checked = true;
                Find<RadioButton>(f, r => r.Text == colour).Checked = true;
                Click("Save Changes")(f);
            };
        }

        void Open(byte[] data)
        {
            WriteChest(chestPath, data);
            // Opening the chest at the default place must show no window at all: no error and no
            // file dialog.
            CollectionAssert.IsEmpty(Do(() => Press("openChestButton")));
        }

        void AssertGrid(params int[][] items)
        {
            Assert.AreEqual(items.Length, Grid.Count);
            for (int i = 0; i < items.Length; i++)
            {
                int[] it = items[i];
                // Each cell is 30 pixels, and a button is inset 3 pixels on every side. For
                // example, Items[1] at (2, 1), 2 by 3, expects X=63, Y=33, Width=54, Height=84 and
                // text "1". Comparing one string puts position and text in the same failure
                // message.
                Assert.AreEqual(new Rectangle(30 * it[0] + 3, 30 * it[1] + 3, 30 * it[2] - 6, 30 * it[3] - 6) + " " + it[4],
                    Grid[i].Bounds + " " + Grid[i].Text, "button " + i);
            }
        }

        [Test]
        public void StartsWithNoChestAndAnEmptyGrid()
        {
            Assert.IsFalse(Get<bool>(form, "chestOpen"));
            Assert.AreEqual(0, Grid.Count);
        }

        [Test]
        public void OpenChestReadsTheDefaultChest()
        {
            Open(Chest(267, Items));
            AssertGrid(Items);
            // The backup is a byte-for-byte copy of the chest file as it was on disk.
            CollectionAssert.AreEqual(File.ReadAllBytes(chestPath), File.ReadAllBytes(chestPath + ".backup"));
            Assert.IsTrue(File.Exists(Path.Combine(work, "Beforesacred2chest.txt")));
        }

        [Test]
        public void OpenChestAsksForAChestWhenNoneIsAtTheDefaultPlace()
        {
            // StartEditor left the chest folder empty, so Open Chest must ask for a file, and the
            // backup is made beside the picked file.
            string picked = Path.Combine(work, "picked.sacred2chest");
            WriteChest(picked, Chest(267, Items));
            Do(() => Press("openChestButton"), Pick(picked));
            AssertGrid(Items);
            Assert.IsTrue(File.Exists(picked + ".backup"));
        }

        [Test]
        public void ChooseChestOpensAChestFromAnyFolder()
        {
            // The default chest holds one item, so three buttons show that the picked chest was
            // read instead.
            WriteChest(chestPath, Chest(267, Items[0]));
            string picked = Path.Combine(work, "picked.sacred2chest");
            WriteChest(picked, Chest(267, Items));
            Do(() => Press("chooseChestToolStripMenuItem"), Pick(picked));
            AssertGrid(Items);
            Assert.IsTrue(File.Exists(picked + ".backup"));
        }

        [Test]
        public void AChestWithNoItemsIsNotOpened()
        {
            // 280 zero bytes contain no marker, so the count read at 270 is 0.
            WriteChest(chestPath, new byte[280]);
            List<string> shown = Do(() => Press("openChestButton"), Click("OK"));
            StringAssert.Contains("There are no items in the chest.", shown[0]);
            Assert.IsFalse(Get<bool>(form, "chestOpen"));
            // A chest that is refused leaves no decoded file beside it.
            Assert.IsFalse(File.Exists(chestPath + ".decoded"));
        }

        [Test]
        public void SaveChangesWritesTheEditedItemIntoTheChestBytes()
        {
            Open(Chest(267, Items));
            Do(() => ((Button)Grid[1]).PerformClick(), Edit(1234, 777, 99, 7, "Platinum", "Orange"));
            // This is Items[1]'s record, at 270 + 100.
            int b = 370;
            CollectionAssert.AreEqual(new[] { 1234, 777, 777, 777 }, new[] { BitConverter.ToInt32(Data, b + 76),
                BitConverter.ToInt32(Data, b + 17), BitConverter.ToInt32(Data, b + 34), BitConverter.ToInt32(Data, b + 89) });
            // The bytes are level, colour and difficulty, in that order; Orange is stored as 15
            // and Platinum as 3.
            CollectionAssert.AreEqual(new byte[] { 99, 15, 3 }, new[] { Data[b + 80], Data[b + 81], Data[b + 82] });
            // The count byte sits at base + 8.
            Assert.AreEqual(7, Data[b + 8]);
            Assert.AreEqual("7", Grid[1].Text);
        }

        [Test]
        public void DiscardChangesLeavesTheChestBytes()
        {
            byte[] data = Chest(267, Items);
            Open(data);
            Do(() => ((Button)Grid[1]).PerformClick(), f =>
            {
                Get<NumericUpDown>(f, "itemIdUpDown").Value = 1234;
                Click("Discard Changes")(f);
            });
            // The id box was changed, but discarding leaves every byte as opened.
            CollectionAssert.AreEqual(data, Data);
            Assert.IsFalse(form.changesMade);
        }

        [Test]
        public void ExportItemWritesTheItemWithItsCellZeroed()
        {
            byte[] data = Chest(267, Items);
            Open(data);
            string item = Path.Combine(work, "item.s2i");
            Do(() => ((Button)Grid[1]).PerformClick(), Click("Export Item"), Pick(item));
            byte[] expected = new byte[100];
            Array.Copy(data, 370, expected, 0, 100);
            // x and y, at 4 and 5, are cleared in the exported copy.
            expected[4] = expected[5] = 0;
            CollectionAssert.AreEqual(expected, File.ReadAllBytes(item));
        }

        [Test]
        public void ImportItemAddsTheItemAfterTheLastOne()
        {
            byte[] data = Chest(267, Items);
            Open(data);
            byte[] item = new byte[100];
            // Items[0]'s record at 270 serves as the item file.
            Array.Copy(data, 270, item, 0, 100);
            item[4] = item[5] = 0;
            string itemPath = Path.Combine(work, "item.s2i");
            File.WriteAllBytes(itemPath, item);
            Do(() => Press("importItemButton"), Pick(itemPath));
            // The 100 new bytes land at 570, right after the three records and before the trailing
            // 8 bytes, so the chest grows from 578 to 678.
            Assert.AreEqual(data.Length + 100, Data.Length);
            CollectionAssert.AreEqual(item, new ArraySegment<byte>(Data, 570, 100));
            Assert.AreEqual(4, BitConverter.ToUInt16(Data, 270));
            // The size field now holds 678 − 256 = 422.
            Assert.AreEqual(Data.Length - 0x100, BitConverter.ToInt32(Data, 136));
            // The new item's cell (0, 0) is taken, so its button goes to the next free cell.
            AssertGrid(Items[0], Items[1], Items[2], new[] { 1, 0, 1, 1, 5 });
            // An import counts as an unsaved change; Cancel leaves the form open for StopEditor.
            StringAssert.Contains("save the changes", Do(() => Press("exitButton"), Click("Cancel"))[0]);
        }

        [Test]
        public void SaveChestWritesTheEditsAndEachButtonsCell()
        {
            // The fourth item claims the first item's cell; the grid puts it at (1, 0).
            int[] overlapping = { 0, 0, 1, 1, 2, 630, 1900, 50, 0, 0, 0 };
            // The four records start at 270, 370, 470 and 570.
            Open(Chest(267, Items[0], Items[1], Items[2], overlapping));
            Do(() => ((Button)Grid[0]).PerformClick(), Edit(1234, 777, 99, 7, "Platinum", "Orange"));
            // The expected bytes are taken before the save, which closes the chest.
            byte[] expected = (byte[])Data.Clone();
            // Saving writes the column of the fourth item's button into its x byte at 570 + 4.
            expected[570 + 4] = 1;
            Press("saveChestButton");
            CollectionAssert.AreEqual(expected, ReadChest(chestPath));
            // Saving removes the decoded file.
            Assert.IsFalse(File.Exists(chestPath + ".decoded"));
            Assert.IsTrue(File.Exists(Path.Combine(work, "Aftersacred2chest.txt")));
            Assert.AreEqual(0, Grid.Count);
            Assert.IsFalse(Get<bool>(form, "chestOpen"));
        }

        [Test]
        public void CloseChestDropsTheEdits()
        {
            Open(Chest(267, Items));
            // This is the compressed file as it stands after opening; closing must not rewrite it.
            byte[] chest = File.ReadAllBytes(chestPath);
            Do(() => ((Button)Grid[0]).PerformClick(), Edit(1234, 777, 99, 7, "Platinum", "Orange"));
            Press("closeChestButton");
            Assert.AreEqual(0, Grid.Count);
            Assert.IsFalse(Get<bool>(form, "chestOpen"));
            CollectionAssert.AreEqual(chest, File.ReadAllBytes(chestPath));
        }

        [Test]
        public void ExitAsksToSaveOnlyAfterEdits()
        {
            byte[] data = Chest(267, Items);
            Open(data);
            Do(() => ((Button)Grid[0]).PerformClick(), Edit(1234, 777, 99, 7, "Platinum", "Orange"));
            byte[] edited = (byte[])Data.Clone();
            StringAssert.Contains("save the changes", Do(() => Press("exitButton"), Click("Cancel"))[0]);
            Assert.IsFalse(form.IsDisposed);
            // No exits without saving, so the chest still decodes to the original bytes.
            Do(() => Press("exitButton"), Click("No"));
            Assert.IsTrue(form.IsDisposed);
            CollectionAssert.AreEqual(data, ReadChest(chestPath));
            // Application.Exit posts a quit message that would end the next modal window at once.
            Application.DoEvents();

            // Open rewrites the chest with the original bytes for the next case.
            NewEditor();
            Open(data);
            Do(() => ((Button)Grid[0]).PerformClick(), Edit(1234, 777, 99, 7, "Platinum", "Orange"));
            // Yes saves before exiting, so the chest decodes to the edited bytes captured above.
            Do(() => Press("exitToolStripMenuItem"), Click("Yes"));
            Assert.IsTrue(form.IsDisposed);
            CollectionAssert.AreEqual(edited, ReadChest(chestPath));
            Application.DoEvents();

            NewEditor();
            // With no chest and no edits, exit asks nothing.
            CollectionAssert.IsEmpty(Do(() => Press("exitButton")));
            Assert.IsTrue(form.IsDisposed);
            Application.DoEvents();
        }

        [Test]
        public void HelpWindowsShowTheirText()
        {
            StringAssert.Contains("s2sdec_chest.exe", Do(() => Press("useageToolStripMenuItem"), Click("OK"))[0]);
            StringAssert.Contains("Version " + typeof(Form1).Assembly.GetName().Version, Do(() => Press("aboutToolStripMenuItem"), Click("OK"))[0]);
            // License and Version History open as ordinary windows, so Press returns with them
            // still open, and they are found in OpenForms by type name.
            Press("licenseToolStripMenuItem");
            Press("versionHistoryToolStripMenuItem");
            List<string> open = new List<string>();
            foreach (Form f in Application.OpenForms)
                open.Add(f.GetType().Name + ": " + AllText(f));
            StringAssert.Contains("GNU General Public License", open.Find(s => s.StartsWith("GplLicense")));
            StringAssert.Contains("2.43 or greater", open.Find(s => s.StartsWith("VerHist")));
        }

        [Test]
        public void ActionsThatNeedAChestAreRefusedWithout()
        {
            // All three presses run in one act, so the three OK answers go to the three messages
            // in order.
            List<string> shown = Do(() => { Press("saveChestButton"); Press("importItemButton"); Press("closeChestButton"); },
                Click("OK"), Click("OK"), Click("OK"));
            StringAssert.Contains("You do not have a chest open.", shown[0]);
            StringAssert.Contains("You have to have a chest open to import an item.", shown[1]);
            StringAssert.Contains("You do not have a chest open.", shown[2]);
            Open(Chest(267, Items));
            // With a chest open, a second Open Chest is refused.
            StringAssert.Contains("You already have a chest file open.", Do(() => Press("openChestButton"), Click("OK"))[0]);
        }

        [Test]
        public void ItemDialogMapsDifficultyAndColourBothWays()
        {
            string[] difficulties = { "Bronze", "Silver", "Gold", "Platinum", "Niobium" };
            string[] colours = { "Grey", "White Level 1", "White Level 2", "White Level 3", "White Level 4",
                "Blue Level 1", "Blue Level 2", "Blue Level 3", "Blue Level 4", "Yellow Level 1", "Yellow Level 2",
                "Yellow Level 3", "Yellow Level 4", "Gold Level 1", "Gold Level 2", "Orange" };
            for (int v = 0; v < colours.Length; v++)
            {
                // The dialog is built directly on a one-item chest, without Form1.
                ChestGameAddresses chest = new ChestGameAddresses();
                ChestItem item = new ChestItem();
                chest.ChestItemArray = new[] { item };
                item.itemLevel.Value = item.numberOfItemsInSlot.Value = 1;
                // v % 5 cycles the five difficulties while v walks all sixteen colours, so every
                // caption of both groups is checked.
                item.itemBSGPN.Value = v % 5;
                item.itemColour.Value = v;
                using (ItemInterface dialog = new ItemInterface(chest, 0))
                {
                    dialog.Show();
                    Assert.IsTrue(Find<RadioButton>(dialog, r => r.Text == difficulties[v % 5]).Checked, difficulties[v % 5]);
                    Assert.IsTrue(Find<RadioButton>(dialog, r => r.Text == colours[v]).Checked, colours[v]);
                    // Setting both values to -1 before saving means the values checked below can
                    // only come from the checked radio buttons.
                    item.itemBSGPN.Value = item.itemColour.Value = -1;
                    Click("Save Changes")(dialog);
                }
                Assert.AreEqual(new[] { v % 5, v }, new[] { item.itemBSGPN.Value, item.itemColour.Value });
            }
        }

        [Test]
        public void TheMarkerGivesTheLayoutAndTheGameVersion()
        {
            int[] markers = { 256, 267, 250, -1 };
            // Each version is the text the item dialog shows for the marker at the same index.
            string[] versions = { "2.34", "2.43 or greater", "Unknown version", "2.43 or greater" };
            for (int i = 0; i < markers.Length; i++)
            {
                Open(Chest(markers[i], Items[0]));
                AssertGrid(Items[0]);
                StringAssert.Contains(versions[i], Do(() => ((Button)Grid[0]).PerformClick(), Click("Discard Changes"))[0]);
                // Closing the chest lets the next round's Open Chest go ahead instead of being
                // refused.
                Press("closeChestButton");
            }
        }

        [Test]
        public void ARecordIsFoundWhenItsBaseLiesPastItsStart()
        {
            // Clones keep the shared static Items unchanged for the other tests.
            int[][] shifted = { Items[0], (int[])Items[1].Clone(), (int[])Items[2].Clone() };
            // The bases lie 3 and 5 bytes past record starts 370 and 470. AssertGrid ignores the
            // offset, so the grid must match as usual.
            shifted[1][10] = 3;
            shifted[2][10] = 5;
            Open(Chest(267, shifted));
            AssertGrid(shifted);
            Press("closeChestButton");
            // Past offset 32767 the search runs the same.
            int[] large = { 0, 0, 1, 1, 5, 300, 1200, 10, 3, 1, 0, 33000 };
            // The second record starts at 270 + 33000 = 33270, with its base at 33273.
            Open(Chest(267, large, shifted[1]));
            AssertGrid(large, shifted[1]);
        }
    }
}
