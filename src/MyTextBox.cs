/*
 * Provides a read-only text box that records the key the user presses: the key's scan code goes
 * into Tag as two uppercase hex digits, and a readable key name goes into Text. ProcessCmdKey
 * takes the code from the keyboard message, folds extended keys into the one-byte codes used by
 * the kc table, and looks up the name. SetKeyCode does the same lookup for a code the caller
 * supplies, so the box can be filled from existing data. Each instance builds its own kc table in
 * the constructor, and every lookup scans that table in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MBAACC_Keyboard_Config
{
    class MyTextBox:TextBox
    {
        /// <summary>
        /// Pairs a display name with a two-digit hex code; lookups compare Code exactly, so stored
        /// codes must be uppercase and zero-padded.
        /// </summary>
        class KeyCode
        {
            private string _Name;
            private string _Code;

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            public string Code
            {
                get { return _Code; }
                set { _Code = value; }
            }

            public KeyCode(string name,string code)
            {
                this._Name = name;
                this._Code = code;
            }
        }
        /// <summary>
        /// Code-to-name table; every lookup returns the first match, and entry order matters to
        /// GetNameIndex.
        /// </summary>
        private List<KeyCode> kc = new List<KeyCode>();

        public MyTextBox()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            // Read-only stops typed characters from being inserted, so only ProcessCmdKey and
            // SetKeyCode change Text.
            this.ReadOnly = true;
            this.TextAlign = HorizontalAlignment.Center;
            AddKeyCode();
        }

        /// <summary>
        /// Runs while keystrokes are preprocessed, before dialog-key handling, so arrows and Tab
        /// reach it too; returning the base result keeps their normal behavior, such as moving
        /// focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            string code;
            // A keystroke's lParam holds the repeat count in its low 16 bits, the scan code in
            // bits 16-23, the extended-key flag in bit 24, the Alt context flag in bit 29 and, on
            // a repeat while the key is held, the previous-state flag in bit 30; the shift drops
            // the count and the mask the previous state. W gives lParam 0x00110001, so code is
            // "11"; Up, an extended key with scan code 48, gives "148".
            int scan = ((int)m.LParam - 1) >> 16 & 0x3FFF;
            code = scan.ToString("x");

            // Extended keys and Alt carry flag bits above the scan code. These cases fold them
            // into the table's single-byte codes: mostly by setting the byte's top bit, as 148
            // becomes C8, while Num Lock and Left Alt keep their plain scan code.
            switch (code)
            {
                case "148": code = "C8"; break;  //up↑
                case "150": code = "D0"; break;  //down↓
                case "14b": code = "CB"; break;  //left←
                case "14d": code = "CD"; break;  //right→
                case "11d": code = "9D"; break;
                case "11c": code = "9C"; break;
                case "135": code = "B5"; break;
                case "145": code = "45"; break;  //numlock
                case "2038": code = "38"; break;  //alt
                case "2138": code = "B8"; break;  //right alt
                case "152": code = "D2"; break;  //insert
                case "153": code = "D3"; break;  //delete
                case "147": code = "C7"; break;  //home
                case "14f": code = "CF"; break;  //end
                case "149": code = "C9"; break;  //pageup
                case "151": code = "D1"; break;  //pagedown
                case "15b": code = "DB"; break;  //left win
                case "15c": code = "DC"; break;  //right win
            }
            // ToString("x") gives lowercase, hence the lowercase labels above; uppercasing here
            // matches the table's form.
            this.Tag = code.ToUpper();

            // The padding test uses the value before folding, so a one-digit value such as 1
            // becomes "01"; mapped codes come from values of 100 hex or more and are never padded.
            if (scan < 16)
            {
                this.Tag = "0" + this.Tag;
            }
            // A code that is not in the table gives null, which leaves the box empty while Tag
            // still holds the code.
            this.Text = GetName(this.Tag.ToString());

            return base.ProcessCmdKey(ref m, k);
        }

        /// <summary>
        /// Codes follow scan-code numbering, and extended keys are written as the base code plus 80
        /// hex, as with Right Alt B8 against Left Alt 38; only keys listed here get a visible name.
        /// </summary>
        private void AddKeyCode()
        {
            kc.Add(new KeyCode("1", "02"));
            kc.Add(new KeyCode("2", "03"));
            kc.Add(new KeyCode("3", "04"));
            kc.Add(new KeyCode("4", "05"));
            kc.Add(new KeyCode("5", "06"));
            kc.Add(new KeyCode("6", "07"));
            kc.Add(new KeyCode("7", "08"));
            kc.Add(new KeyCode("8", "09"));
            kc.Add(new KeyCode("9", "0A"));
            kc.Add(new KeyCode("0", "0B"));
            kc.Add(new KeyCode("-", "0C"));
            kc.Add(new KeyCode("=", "0D"));
            kc.Add(new KeyCode("Back", "0E"));
            kc.Add(new KeyCode("Tab", "0F"));
            kc.Add(new KeyCode("Q", "10"));
            kc.Add(new KeyCode("W", "11"));
            kc.Add(new KeyCode("E", "12"));
            kc.Add(new KeyCode("R", "13"));
            kc.Add(new KeyCode("T", "14"));
            kc.Add(new KeyCode("Y", "15"));
            kc.Add(new KeyCode("U", "16"));
            kc.Add(new KeyCode("I", "17"));
            kc.Add(new KeyCode("O", "18"));
            kc.Add(new KeyCode("P", "19"));
            kc.Add(new KeyCode("[", "1A"));
            kc.Add(new KeyCode("]", "1B"));
            kc.Add(new KeyCode("Enter", "1C"));
            kc.Add(new KeyCode("Left Ctrl", "1D"));
            kc.Add(new KeyCode("A", "1E"));
            kc.Add(new KeyCode("S", "1F"));
            kc.Add(new KeyCode("D", "20"));
            kc.Add(new KeyCode("F", "21"));
            kc.Add(new KeyCode("G", "22"));
            kc.Add(new KeyCode("H", "23"));
            kc.Add(new KeyCode("J", "24"));
            kc.Add(new KeyCode("K", "25"));
            kc.Add(new KeyCode("L", "26"));
            kc.Add(new KeyCode(";", "27"));
            kc.Add(new KeyCode("'", "28"));
            kc.Add(new KeyCode("Left Shift", "2A"));
            kc.Add(new KeyCode("\\", "2B"));
            kc.Add(new KeyCode("Z", "2C"));
            kc.Add(new KeyCode("X", "2D"));
            kc.Add(new KeyCode("C", "2E"));
            kc.Add(new KeyCode("V", "2F"));
            kc.Add(new KeyCode("B", "30"));
            kc.Add(new KeyCode("N", "31"));
            kc.Add(new KeyCode("M", "32"));
            kc.Add(new KeyCode(",", "33"));
            kc.Add(new KeyCode(".", "34"));
            kc.Add(new KeyCode("/", "35"));
            kc.Add(new KeyCode("Right Shift", "36"));
            kc.Add(new KeyCode("numeric *", "37"));
            kc.Add(new KeyCode("Left Alt", "38"));
            kc.Add(new KeyCode("space", "39"));
            kc.Add(new KeyCode("Caps Lock", "3A"));
            kc.Add(new KeyCode("F1", "3B"));
            kc.Add(new KeyCode("F2", "3C"));
            kc.Add(new KeyCode("F3", "3D"));
            kc.Add(new KeyCode("F4", "3E"));
            kc.Add(new KeyCode("F5", "3F"));
            kc.Add(new KeyCode("F6", "40"));
            kc.Add(new KeyCode("F7", "41"));
            kc.Add(new KeyCode("F8", "42"));
            kc.Add(new KeyCode("F9", "43"));
            kc.Add(new KeyCode("F10", "44"));
            kc.Add(new KeyCode("Num Lock", "45"));
            kc.Add(new KeyCode("Scroll Lock", "46"));
            kc.Add(new KeyCode("Numpad 7", "47"));
            kc.Add(new KeyCode("Numpad 8", "48"));
            kc.Add(new KeyCode("Numpad 9", "49"));
            kc.Add(new KeyCode("Numpad -", "4A"));
            kc.Add(new KeyCode("Numpad 4", "4B"));
            kc.Add(new KeyCode("Numpad 5", "4C"));
            kc.Add(new KeyCode("Numpad 6", "4D"));
            kc.Add(new KeyCode("Numpad +", "4E"));
            kc.Add(new KeyCode("Numpad 1", "4F"));
            kc.Add(new KeyCode("Numpad 2", "50"));
            kc.Add(new KeyCode("Numpad 3", "51"));
            kc.Add(new KeyCode("Numpad 0", "52"));
            kc.Add(new KeyCode("Numpad .", "53"));
            kc.Add(new KeyCode("OEM", "56"));
            kc.Add(new KeyCode("F11", "57"));
            kc.Add(new KeyCode("F12", "58"));


            kc.Add(new KeyCode("Numpad Enter", "9C"));
            kc.Add(new KeyCode("Right Ctrl", "9D"));

            kc.Add(new KeyCode("Numpad /", "B5"));
            kc.Add(new KeyCode("Right Alt", "B8"));
            kc.Add(new KeyCode("Pause", "C5"));
            kc.Add(new KeyCode("Home", "C7"));
            kc.Add(new KeyCode("Up(↑)", "C8"));

            kc.Add(new KeyCode("Page Up", "C9"));
            kc.Add(new KeyCode("Left(←)", "CB"));
            kc.Add(new KeyCode("Right(→)", "CD"));
            kc.Add(new KeyCode("End", "CF"));
            kc.Add(new KeyCode("Down(↓)", "D0"));
            kc.Add(new KeyCode("Page Down", "D1"));
            kc.Add(new KeyCode("Insert", "D2"));
            kc.Add(new KeyCode("Delete", "D3"));
            kc.Add(new KeyCode("Left Win", "DB"));
            kc.Add(new KeyCode("Right Win", "DC"));
        }

        /// <summary>
        /// Uppercases only the argument before comparing; returns null when no entry matches.
        /// </summary>
        private string GetName(string code)
        {
            foreach (KeyCode n in kc)
            {
                if (n.Code == code.ToUpper())
                    return n.Name;
            }
            return null;
        }

        /// <summary>
        /// An unknown code also returns 0, which is the same index as the first entry, "1".
        /// </summary>
        private int GetNameIndex(string code)
        {
            for (int i = 0; i < kc.Count; i++)
            {
                if (kc[i].Code == code.ToUpper())
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// Matches names exactly, including case, and returns null for an unknown name.
        /// </summary>
        private string GetCode(string name)
        {
            foreach (KeyCode n in kc)
            {
                if (n.Name == name) return n.Code;
            }
            return null;
        }

        /// <summary>
        /// Parses code as hex, so input that is not hex throws FormatException; a value below 10
        /// hex is padded, so "5" becomes "05" to match the table.
        /// </summary>
        public void SetKeyCode(string code)
        {
            if (Convert.ToInt32(code, 16) < 16)
            {
                code = "0" + code;
            }
            this.Tag = code;
            // Tag keeps the caller's letter case here, but GetName uppercases before comparing, so
            // the name is still found.
            this.Text = GetName(code);
        }
    }
}
