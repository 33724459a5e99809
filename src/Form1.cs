/*
 * A small Windows Forms window that looks up IP addresses. It can show this machine's host name
 * beside the public address that a web page reports, resolve a typed host name through DNS, append
 * the shown name and address to a text file, and compare a version number fetched from the web
 * with a built-in one. InitializeComponent creates every control through its property, and the
 * property setters attach the click handlers at that moment, so no handler is wired before it
 * runs. The two text boxes are the only shared state: both lookups write into them and Save reads
 * them back. The remaining menu items and the picture hand web addresses to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;

namespace MyIP_Basic
{
    /// <summary>
    /// The window has a fixed single border, no maximize box and a hidden size grip, so its
    /// laid-out controls keep the positions set in InitializeComponent.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form
    {
        [DebuggerNonUserCode()]
        public Form1()
        {
            // Load is subscribed before InitializeComponent runs, so the handler is in place
            // before the form is first shown.
            Load += Form1_Load;
            InitializeComponent();
        }

        /// <summary>
        /// Each control is kept in a private field behind a property. Setters for controls without
        /// handlers only store the value, while setters for clickable controls also move their
        /// Click handler.
        /// </summary>
        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            // Synchronized makes the setter lock the form instance while it runs, so two threads
            // cannot swap the field at the same moment.
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }
        [AccessedThroughProperty("MenuStrip1")]
        private System.Windows.Forms.MenuStrip _MenuStrip1;

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _MenuStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _MenuStrip1 = value;
            }
        }
        [AccessedThroughProperty("FileToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _FileToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _FileToolStripMenuItem = value;
            }
        }
        [AccessedThroughProperty("HelpToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _HelpToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _HelpToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _HelpToolStripMenuItem = value;
            }
        }
        [AccessedThroughProperty("VisitWebsiteToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _VisitWebsiteToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem VisitWebsiteToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _VisitWebsiteToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // The handler is removed from the old control before the new one is stored, then
                // added to the new one, so a replaced control never keeps firing this handler.
                // Assigning null only detaches it. Both method-group delegates compare equal,
                // which is why -= finds the earlier subscription.
                EventHandler eventHandler = VisitWebsiteToolStripMenuItem_Click;
                if (_VisitWebsiteToolStripMenuItem != null)
                {
                    _VisitWebsiteToolStripMenuItem.Click -= eventHandler;
                }

                _VisitWebsiteToolStripMenuItem = value;
                if (_VisitWebsiteToolStripMenuItem != null)
                {
                    _VisitWebsiteToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// TextBox1 holds a host name: the user types one for Get IP, GetIP overwrites it with the
        /// local host name, and Save writes whatever it holds.
        /// </summary>
        [AccessedThroughProperty("TextBox1")]
        private System.Windows.Forms.TextBox _TextBox1;

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }
        /// <summary>
        /// TextBox2 holds an address written by either lookup; Save writes it after the colon.
        /// </summary>
        [AccessedThroughProperty("TextBox2")]
        private System.Windows.Forms.TextBox _TextBox2;

        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _TextBox2 = value;
            }
        }
        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same detach-then-attach setter, wiring Button1 ("My IP") to Button1_Click.
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same pattern for Button2 ("Get IP"), which runs the DNS lookup in Button2_Click.
                EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }
        [AccessedThroughProperty("ToolStripSeparator1")]
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripSeparator1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }
        [AccessedThroughProperty("AboutToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _AboutToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AboutToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same pattern; the About item opens a web address.
                EventHandler eventHandler = AboutToolStripMenuItem_Click;
                if (_AboutToolStripMenuItem != null)
                {
                    _AboutToolStripMenuItem.Click -= eventHandler;
                }

                _AboutToolStripMenuItem = value;
                if (_AboutToolStripMenuItem != null)
                {
                    _AboutToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("InstructionsToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _InstructionsToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem InstructionsToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _InstructionsToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = InstructionsToolStripMenuItem_Click;
                if (_InstructionsToolStripMenuItem != null)
                {
                    _InstructionsToolStripMenuItem.Click -= eventHandler;
                }

                _InstructionsToolStripMenuItem = value;
                if (_InstructionsToolStripMenuItem != null)
                {
                    _InstructionsToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("SaveToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _SaveToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SaveToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same pattern; the Save item appends the current text box contents to a chosen
                // file.
                EventHandler eventHandler = SaveToolStripMenuItem_Click;
                if (_SaveToolStripMenuItem != null)
                {
                    _SaveToolStripMenuItem.Click -= eventHandler;
                }

                _SaveToolStripMenuItem = value;
                if (_SaveToolStripMenuItem != null)
                {
                    _SaveToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("ExitToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ExitToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = ExitToolStripMenuItem_Click;
                if (_ExitToolStripMenuItem != null)
                {
                    _ExitToolStripMenuItem.Click -= eventHandler;
                }

                _ExitToolStripMenuItem = value;
                if (_ExitToolStripMenuItem != null)
                {
                    _ExitToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("UpdateToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _UpdateToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem UpdateToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _UpdateToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same pattern; the Update item runs the version check in
                // UpdateToolStripMenuItem_Click.
                EventHandler eventHandler = UpdateToolStripMenuItem_Click;
                if (_UpdateToolStripMenuItem != null)
                {
                    _UpdateToolStripMenuItem.Click -= eventHandler;
                }

                _UpdateToolStripMenuItem = value;
                if (_UpdateToolStripMenuItem != null)
                {
                    _UpdateToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("PictureBox1")]
        private System.Windows.Forms.PictureBox _PictureBox1;

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same pattern for the picture box, which behaves like a button through
                // PictureBox1_Click.
                EventHandler eventHandler = PictureBox1_Click;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click -= eventHandler;
                }

                _PictureBox1 = value;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click += eventHandler;
                }
            }
        }
        [AccessedThroughProperty("GroupBox1")]
        private System.Windows.Forms.GroupBox _GroupBox1;

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }
        [AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }
        /// <summary>
        /// ToolTip1 is created with the components container in InitializeComponent, so disposing
        /// that container also disposes the tooltip.
        /// </summary>
        [AccessedThroughProperty("ToolTip1")]
        private System.Windows.Forms.ToolTip _ToolTip1;

        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolTip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                _ToolTip1 = value;
            }
        }

        /// <summary>
        /// The container, and with it the tooltip, is disposed only on an explicit dispose. The
        /// finally block makes sure the base form is still disposed if the container throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Layout is suspended on the menu strip, group box and form while positions are set, then
        /// resumed with one layout pass each. The picture box gets BeginInit and EndInit around its
        /// setup. Assigning each control through its property here is what attaches the click
        /// handlers.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Label1 = new System.Windows.Forms.Label();
            MenuStrip1 = new System.Windows.Forms.MenuStrip();
            FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            VisitWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            InstructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            UpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            TextBox1 = new System.Windows.Forms.TextBox();
            TextBox2 = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Label3 = new System.Windows.Forms.Label();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(26, 36);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(78, 17);
            Label1.TabIndex = 0;
            Label1.Text = "Host Name";
            // 
            // MenuStrip1
            // 
            MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                FileToolStripMenuItem,
                HelpToolStripMenuItem
            });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new System.Drawing.Size(328, 28);
            MenuStrip1.TabIndex = 1;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                SaveToolStripMenuItem,
                ExitToolStripMenuItem
            });
            FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            FileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            FileToolStripMenuItem.Text = "File";
            // 
            // SaveToolStripMenuItem
            // 
            SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            SaveToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            SaveToolStripMenuItem.Text = "Save";
            // 
            // ExitToolStripMenuItem
            // 
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            ExitToolStripMenuItem.Text = "Exit";
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                VisitWebsiteToolStripMenuItem,
                ToolStripSeparator1,
                AboutToolStripMenuItem,
                InstructionsToolStripMenuItem,
                UpdateToolStripMenuItem
            });
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            HelpToolStripMenuItem.Text = "Help";
            // 
            // VisitWebsiteToolStripMenuItem
            // 
            VisitWebsiteToolStripMenuItem.Name = "VisitWebsiteToolStripMenuItem";
            VisitWebsiteToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            VisitWebsiteToolStripMenuItem.Text = "HomePage";
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // AboutToolStripMenuItem
            // 
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            AboutToolStripMenuItem.Text = "About";
            // 
            // InstructionsToolStripMenuItem
            // 
            InstructionsToolStripMenuItem.Name = "InstructionsToolStripMenuItem";
            InstructionsToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            InstructionsToolStripMenuItem.Text = "Instructions";
            // 
            // UpdateToolStripMenuItem
            // 
            UpdateToolStripMenuItem.Name = "UpdateToolStripMenuItem";
            UpdateToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            UpdateToolStripMenuItem.Text = "Update";
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(110, 31);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(200, 22);
            TextBox1.TabIndex = 2;
            ToolTip1.SetToolTip(TextBox1, "Enter A Host Name");
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(110, 64);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(200, 22);
            TextBox2.TabIndex = 3;
            ToolTip1.SetToolTip(TextBox2, "IP Address is dislayed here.");
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(168, 103);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(112, 37);
            Button1.TabIndex = 4;
            Button1.Text = "My IP";
            ToolTip1.SetToolTip(Button1, "Click Here to get your IP Address.");
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(48, 103);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(114, 37);
            Button2.TabIndex = 5;
            Button2.Text = "Get IP";
            ToolTip1.SetToolTip(Button2, "After inserting your host name, Click Here\r\nto get the hosts IP.");
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(28, 64);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(76, 17);
            Label2.TabIndex = 6;
            Label2.Text = "IP Address";
            // 
            // PictureBox1
            // 
            PictureBox1.ErrorImage = global::MyIP_Basic.My.Resources.Resources.adfly_125x125_3;
            PictureBox1.Image = global::MyIP_Basic.My.Resources.Resources.adfly_125x125_3;
            PictureBox1.InitialImage = global::MyIP_Basic.My.Resources.Resources.adfly_125x125_3;
            PictureBox1.Location = new System.Drawing.Point(156, 17);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(125, 125);
            PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            PictureBox1.TabIndex = 7;
            PictureBox1.TabStop = false;
            ToolTip1.SetToolTip(PictureBox1, "adf.ly - shorten links and earn money!");
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(PictureBox1);
            GroupBox1.Location = new System.Drawing.Point(29, 152);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(287, 148);
            GroupBox1.TabIndex = 8;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Support MyIPBasic";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(6, 33);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(145, 102);
            Label3.TabIndex = 8;
            Label3.Text = "Please show your\r\nsupport and help\r\nkeep this software\r\nfree. Thank You.\r\n\r\nClick This Ad. -------->";
            // 
            // ToolTip1
            // 
            ToolTip1.IsBalloon = true;
            ToolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            ToolTip1.ToolTipTitle = "MyIPBasic";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 16.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(328, 311);
            Controls.Add(GroupBox1);
            Controls.Add(Label2);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(TextBox2);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            Controls.Add(MenuStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = MenuStrip1;
            MaximizeBox = false;
            Name = "Form1";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "MyIP Basic";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The web address is passed to Process.Start to be opened outside this program. Nothing
        /// here catches a failure to start it.
        /// </summary>
        private void VisitWebsiteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Process.Start("http://adf.ly/vNgf");
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
        }
        //GET IP FROM USER INPUT
        private void Button2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // GetHostByName resolves the typed text through DNS. An empty box, an unknown name
                // or no network makes it throw, and control jumps to the catch.
                var hostEntry = Dns.GetHostByName(TextBox1.Text);
                var ipaddy = hostEntry.AddressList;
                // Only the first entry of AddressList is shown, so a host with several addresses
                // shows whichever one the resolver listed first. An empty list throws
                // IndexOutOfRangeException, which the same catch handles.
                TextBox2.Text = ipaddy[0].ToString();
            }
            catch (Exception)
            {
                // Every failure gets this one message about the connection, whatever the actual
                // cause, and TextBox2 keeps its earlier text.
                Interaction.MsgBox("Sorry an error has occured, Please check your internet connection and try again.");
            }

        }
        //GET CURRENT IP
        private void Button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // GetIP fills both text boxes itself. Any exception it raises, from the request,
                // the read or the text boxes, ends up in this catch.
                GetIP();
            }
            catch (Exception)
            {
                Interaction.MsgBox("Sorry an error has occured");
            }
        }
        /// <summary>
        /// Fetches the machine's address as a web page sees it and returns the whole response body
        /// as that address. It also fills both text boxes, so it must run on the UI thread.
        /// </summary>
        public string GetIP()
        {
            string address;
            // WebRequest.Create returns an HttpWebRequest for an http address, which is what makes
            // this cast succeed.
            var request = (HttpWebRequest)WebRequest.Create("http://myipbasic.example/myipbasic/file/curip.php");
            // GET is also the default method for HttpWebRequest, so this line only makes the
            // choice explicit.
            request.Method = "GET";
            // GetResponse blocks the UI thread until the server answers or the request times out,
            // and throws on non-success status codes, which Button1_Click turns into a generic
            // message.
            // The using block closes the response even when reading it fails midway.
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                // The body is read whole and not trimmed, so any spaces or line breaks the page
                // sends end up in TextBox2 and in a saved file.
                var reader = new StreamReader(response.GetResponseStream());
                address = reader.ReadToEnd();
                response.Close();
            }
            // The host name comes from the local machine through Dns.GetHostName, not from the web
            // reply. It replaces anything typed in TextBox1, so a later Save pairs the local name
            // with the public address.
            TextBox1.Text = Dns.GetHostName();
            TextBox2.Text = address;
            return address;
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens another fixed web address the same way as the HomePage item, with no catch.
            Process.Start("http://adf.ly/vSBR");
        }

        private void InstructionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://adf.ly/vSCj");
        }

        /// <summary>
        /// Close raises the usual FormClosing and FormClosed events, just like the window's close
        /// box.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            // The text-file entry comes first, and FilterIndex defaults to 1, so the dialog opens
            // showing *.txt files.
            SaveFileDialog.Filter = "Plain Text Files (*.txt)|*.txt|All files (*.*)|*.*";
            // With CheckPathExists set, the dialog itself rejects a folder that does not exist
            // before it can return OK.
            SaveFileDialog.CheckPathExists = true;
            SaveFileDialog.Title = "Save";
            // A cancelled dialog saves nothing and says nothing.
            if (SaveFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            // The dialog has already closed by this point. A locked, read-only or unreachable file
            // throws inside this block and shows the generic message, with nothing written.
            try
            {
                // AppendText adds to the end of an existing file instead of replacing it, so
                // saving twice to one file gives two records. The using block closes the file
                // even when writing fails.
                using (var outputFile = File.AppendText(SaveFileDialog.FileName))
                {
                    // Each save is one line, "host: ipaddress"; the host or address is whatever the
                    // text boxes hold at that moment, even if empty.
                    outputFile.WriteLine(TextBox1.Text + ": " + TextBox2.Text);
                    outputFile.Flush();
                    outputFile.Close();
                }
            }
            catch (Exception)
            {
                // The message gives no detail, so the cause of a failed save is not reported.
                Interaction.MsgBox("Sorry an error has occured");
            }
        }

        private void UpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var client = new WebClient();
            // The published version is compared against this fixed string, not against the
            // assembly's own version number.
            var version = "2.0.0.5";
            // DownloadString runs on the UI thread and nothing here catches its exceptions, so the
            // form freezes while it waits and a network or server failure ends this handler with
            // an exception. Trailing newlines or spaces in the file are trimmed, then the two versions
            // are compared part by part as numbers; a file that holds no version throws too.
            var publishedVersion = client.DownloadString("http://myipbasic.example/myipbasic/file/fileversion.txt").Trim();

            if (new Version(publishedVersion) > new Version(version))
            {
                var Result =
                    MessageBox.Show("There is a new verison available.\r\nWould you like to download the latest update?",
                        "MyIP Basic Updater", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only an explicit Yes opens the download address; choosing No just closes the
                // message.
                if (Result == DialogResult.Yes)
                    Process.Start("http://myipbasic.example/myipbasic/file/myipbasic.zip");
            }
            else
            {
                // An equal or older published version both end up here, so this message also
                // appears when the published number is behind the built-in one.
                MessageBox.Show("There is no new version available!", "MyIP Basic Updater", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            // Clicking the picture hands a fixed web address to Process.Start, and no exception is
            // caught here.
            Process.Start("http://myipbasic.example/myipbasic/");
        }
    }
}
