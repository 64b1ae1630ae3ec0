/*
 * Runs a memory card game in one window: 52 face-down picture boxes hold four copies each of 13
 * photos drawn at random from a 23-image list, and the player turns two cards per turn. Form1_Load
 * builds the board and thumbnail controls once, then MakeGame fills the shared arrays Haichi,
 * Zanzon, Otetsuki and GetPair and resets the turn state; every restart goes back through
 * MakeGame. CardPic_Click reads and updates those arrays, hiding matched cards, removing a photo
 * after repeated misses and filling the collected-thumbnail row. Clicking a filled thumbnail hands
 * its image to frmBIg through Module1.BigPic and shows that form modally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using 神経衰弱水着の美女探し.My;

namespace 神経衰弱水着の美女探し
{
    [DesignerGenerated]
    public class Form1 : Form
    {
        private IContainer components;

        [AccessedThroughProperty("btnEnd")]
        private Button _btnEnd;

        [AccessedThroughProperty("btnInit")]
        private Button _btnInit;

        [AccessedThroughProperty("ImgHyou")]
        private ImageList _ImgHyou;

        [AccessedThroughProperty("Img")]
        private ImageList _Img;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("lblGet")]
        private Label _lblGet;

        /// <summary>
        /// Board cards at indices 1 to 52; each box's Text holds its own index so the shared click
        /// handler can find its position.
        /// </summary>
        private PictureBox[] CardPic;

        /// <summary>
        /// Thumbnail slots for collected photos; only indices 1 to 13 are created and used, with
        /// Text again holding the index.
        /// </summary>
        private PictureBox[] CardGet;

        /// <summary>
        /// Rows 1 to 13 each hold one chosen Img index; column 1 is the lookup value, with -1
        /// marking a row not yet filled during selection, and columns 2 to 4 repeat it.
        /// </summary>
        private int[,] PicList;

        /// <summary>
        /// Counts how many of the four copies of each PicList row have been dealt, capped at 4.
        /// </summary>
        private int[] UseList;

        /// <summary>
        /// Img index dealt to each board position 1 to 52; set to 0 once the card leaves the board.
        /// </summary>
        private int[] Haichi;

        /// <summary>
        /// True while the card at that position is still in play.
        /// </summary>
        private bool[] Zanzon;

        /// <summary>
        /// Mismatched turns each board position has taken part in; reaching OtetsukiMax removes
        /// every copy of its photo.
        /// </summary>
        private int[] Otetsuki;

        /// <summary>
        /// Matched pairs in the current game, shown in lblGet.
        /// </summary>
        private int GetCnt;

        /// <summary>
        /// Img index shown in each thumbnail slot 1 to 13, or -1 when the slot is empty.
        /// </summary>
        private int[] GetPair;

        /// <summary>
        /// Img indices of the first and second card turned this turn, at indices 1 and 2.
        /// </summary>
        private int[] MekuriNo;

        /// <summary>
        /// Board positions of the first and second card turned this turn, at indices 1 and 2.
        /// </summary>
        private int[] Mekuribasyo;

        /// <summary>
        /// Cards face up in the current turn: 0, 1 or 2.
        /// </summary>
        private int Mekuri;

        private const int OtetsukiMax = 3;

        [DllImport("winmm.dll", EntryPoint = "PlaySoundA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int PlaySound([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszName, int hModule, int dwFlags);

        /// <summary>
        /// Arrays are sized one past their counts because every loop indexes from 1, leaving
        /// element 0 untouched. The Load handler is only subscribed here; it runs later, when the
        /// form is first shown, after all fields and controls exist.
        /// </summary>
        public Form1()
        {
            this.Load += new System.EventHandler(this.Form1_Load);
            this.PicList = new int[14, 5];
            this.UseList = new int[14];
            this.Haichi = new int[53];
            this.Zanzon = new bool[53];
            this.Otetsuki = new int[53];
            this.GetPair = new int[14];
            this.MekuriNo = new int[3];
            this.Mekuribasyo = new int[3];
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form is disposed even if disposing the
            // component container throws.
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Img holds 23 photos at indices 0 to 22, which matches the range drawn in MakeGame;
        /// ImgHyou index 0 is the card back used for every face-down card and empty thumbnail.
        /// Button1 is created hidden.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form1));
            this.btnEnd = new Button();
            this.btnInit = new Button();
            this.ImgHyou = new ImageList(this.components);
            this.Img = new ImageList(this.components);
            this.Button1 = new Button();
            this.lblGet = new Label();
            base.SuspendLayout();
            this.btnEnd.BackColor = SystemColors.ButtonFace;
            Button endButton = this.btnEnd;
            endButton.Location = new Point(434, 348);
            endButton.Name = "btnEnd";
            endButton.Size = new Size(130, 26);
            endButton.TabIndex = 0;
            endButton.Text = "やめる";
            endButton.UseVisualStyleBackColor = false;
            this.btnInit.BackColor = SystemColors.ButtonFace;
            Button initButton = this.btnInit;
            initButton.Location = new Point(580, 348);
            initButton.Name = "btnInit";
            initButton.Size = new Size(130, 26);
            initButton.TabIndex = 1;
            initButton.Text = "もう一回最初から";
            initButton.UseVisualStyleBackColor = false;
            this.ImgHyou.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("ImgHyou.ImageStream");
            this.ImgHyou.TransparentColor = Color.Transparent;
            this.ImgHyou.Images.SetKeyName(0, "表.bmp");
            this.Img.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("Img.ImageStream");
            this.Img.TransparentColor = Color.Transparent;
            this.Img.Images.SetKeyName(0, "302005.BMP");
            this.Img.Images.SetKeyName(1, "302023.BMP");
            this.Img.Images.SetKeyName(2, "302033.BMP");
            this.Img.Images.SetKeyName(3, "302035.BMP");
            this.Img.Images.SetKeyName(4, "302040.BMP");
            this.Img.Images.SetKeyName(5, "302041.BMP");
            this.Img.Images.SetKeyName(6, "302046.BMP");
            this.Img.Images.SetKeyName(7, "302049.BMP");
            this.Img.Images.SetKeyName(8, "302051.BMP");
            this.Img.Images.SetKeyName(9, "302059.BMP");
            this.Img.Images.SetKeyName(10, "302073.BMP");
            this.Img.Images.SetKeyName(11, "302075.BMP");
            this.Img.Images.SetKeyName(12, "302076.BMP");
            this.Img.Images.SetKeyName(13, "302095.BMP");
            this.Img.Images.SetKeyName(14, "302096.BMP");
            this.Img.Images.SetKeyName(15, "302097.BMP");
            this.Img.Images.SetKeyName(16, "302098.BMP");
            this.Img.Images.SetKeyName(17, "464002.BMP");
            this.Img.Images.SetKeyName(18, "464044.BMP");
            this.Img.Images.SetKeyName(19, "464066.BMP");
            this.Img.Images.SetKeyName(20, "464073.BMP");
            this.Img.Images.SetKeyName(21, "464076.BMP");
            this.Img.Images.SetKeyName(22, "464082.BMP");
            Button hiddenButton = this.Button1;
            hiddenButton.Location = new Point(244, 355);
            hiddenButton.Name = "Button1";
            hiddenButton.Size = new Size(65, 18);
            hiddenButton.TabIndex = 2;
            hiddenButton.Text = "Button1";
            hiddenButton.UseVisualStyleBackColor = true;
            hiddenButton.Visible = false;
            this.lblGet.AutoSize = true;
            this.lblGet.Font = new Font("MingLiU-ExtB", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.lblGet.ForeColor = Color.FromArgb(0, 0, 192);
            Label getLabel = this.lblGet;
            getLabel.Location = new Point(351, 354);
            getLabel.Name = "lblGet";
            getLabel.Size = new Size(52, 12);
            getLabel.TabIndex = 3;
            getLabel.Text = "人GET！";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(192, 255, 255);
            base.ClientSize = new Size(729, 464);
            base.Controls.Add(this.lblGet);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.btnInit);
            base.Controls.Add(this.btnEnd);
            this.Cursor = Cursors.Default;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form1";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "神経衰弱水着の美女探し";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Assigning the button moves the Click handler: it is detached from the old control and
        /// attached to the new one, so the assignment in InitializeComponent is what wires
        /// btnEnd_Click.
        /// </summary>
        internal virtual Button btnEnd
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btnEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler value2 = new EventHandler(this.btnEnd_Click);
                if (this._btnEnd != null)
                {
                    this._btnEnd.Click -= value2;
                }
                this._btnEnd = value;
                if (this._btnEnd != null)
                {
                    this._btnEnd.Click += value2;
                }
            }
        }

        /// <summary>
        /// Same wiring as btnEnd, here for btnInit_Click.
        /// </summary>
        internal virtual Button btnInit
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btnInit;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler value2 = new EventHandler(this.btnInit_Click);
                if (this._btnInit != null)
                {
                    this._btnInit.Click -= value2;
                }
                this._btnInit = value;
                if (this._btnInit != null)
                {
                    this._btnInit.Click += value2;
                }
            }
        }

        internal virtual ImageList ImgHyou
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ImgHyou;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ImgHyou = value;
            }
        }

        internal virtual ImageList Img
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Img;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Img = value;
            }
        }

        /// <summary>
        /// Same wiring, here for Button1_Click on the hidden button.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler value2 = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= value2;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += value2;
                }
            }
        }

        internal virtual Label lblGet
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lblGet;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._lblGet = value;
            }
        }

        /// <summary>
        /// Builds the 4 by 13 board row by row, so position = (row - 1) * 13 + column; for row 2,
        /// column 3 that gives 16, placed at (10 + 2 * 55, 10 + 1 * 82) = (120, 92). MakeGame has
        /// to run after both control arrays exist, since it writes their images.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.CardPic = new PictureBox[53];
            this.CardGet = new PictureBox[33];
            base.SuspendLayout();
            int num = 0;
            int i = 1;
            while (i <= 4)
            {
                int j = 1;
                while (j <= 13)
                {
                    num++;
                    this.CardPic[num] = new PictureBox();
                    this.CardPic[num].Name = "Pic" + Conversions.ToString(num);
                    this.CardPic[num].Size = new Size(51, 77);
                    this.CardPic[num].Location = new Point(10 + (j - 1) * 55, 10 + (i - 1) * 82);
                    this.CardPic[num].Text = Conversions.ToString(num);
                    this.CardPic[num].BackColor = Color.Aqua;
                    this.CardPic[num].SizeMode = PictureBoxSizeMode.StretchImage;
                    this.CardPic[num].Image = this.ImgHyou.Images[0];
                    this.CardPic[num].Cursor = Cursors.Hand;
                    this.CardPic[num].Visible = true;
                    this.CardPic[num].Click += new EventHandler(this.CardPic_Click);
                    j++;
                }
                i++;
            }
            // Thumbnails sit in one row at y = 380 under the board, 55 pixels apart like the board
            // columns.
            i = 1;
            while (i <= 13)
            {
                this.CardGet[i] = new PictureBox();
                this.CardGet[i].Name = "get" + Conversions.ToString(i);
                this.CardGet[i].Size = new Size(51, 77);
                this.CardGet[i].Location = new Point(10 + (i - 1) * 55, 380);
                this.CardGet[i].Text = Conversions.ToString(i);
                this.CardGet[i].BackColor = Color.Aqua;
                this.CardGet[i].SizeMode = PictureBoxSizeMode.StretchImage;
                this.CardGet[i].Visible = true;
                this.CardGet[i].Image = this.ImgHyou.Images[0];
                this.CardGet[i].Click += new EventHandler(this.CardGet_Click);
                i++;
            }
            base.Controls.AddRange(this.CardPic);
            base.Controls.AddRange(this.CardGet);
            base.ResumeLayout(false);
            this.MakeGame();
        }

        /// <summary>
        /// Deals a fresh game and resets all turn and score state; it is called on load, by both
        /// restart buttons and after the completion prompt.
        /// </summary>
        private void MakeGame()
        {
            Random random = new Random();
            int num2 = 1;
            while (num2 <= 13)
            {
                // Column 1 starts at -1 rather than 0 so that photo 0 is not mistaken for one
                // already chosen.
                this.PicList[num2, 1] = -1;
                this.PicList[num2, 2] = 0;
                this.PicList[num2, 3] = 0;
                this.PicList[num2, 4] = 0;
                this.UseList[num2] = 0;
                num2++;
            }
            int i = 0;
            // Draws photos until 13 distinct ones are found, rejecting any already present in
            // column 1; with 23 to pick from, a new one is always still available.
            do
            {
                int photo = random.Next(0, 23);
                bool chosen = false;
                num2 = 1;
                while (num2 <= 13)
                {
                    if (this.PicList[num2, 1] == photo)
                    {
                        chosen = true;
                        break;
                    }
                    num2++;
                }
                if (!chosen)
                {
                    i++;
                    this.PicList[i, 1] = photo;
                    this.PicList[i, 2] = photo;
                    this.PicList[i, 3] = photo;
                    this.PicList[i, 4] = photo;
                }
            }
            while (i < 13);
            i = 1;
            while (i <= 52)
            {
                this.Haichi[i] = -1;
                i++;
            }
            int j = 0;
            // Picks a row at random and deals one copy of its photo unless four are already out;
            // rejected draws retry, so the 52 slots end with exactly four copies of each of the 13
            // photos.
            do
            {
                int num4 = random.Next(0, 13) + 1;
                if (this.UseList[num4] < 4)
                {
                    this.UseList[num4]++;
                    j++;
                    this.Haichi[j] = this.PicList[num4, 1];
                }
            }
            while (j < 52);
            // Every card starts in play, face down, with no misses.
            i = 1;
            while (i <= 52)
            {
                this.Zanzon[i] = true;
                this.Otetsuki[i] = 0;
                this.CardPic[i].Image = this.ImgHyou.Images[0];
                this.CardPic[i].Visible = true;
                i++;
            }
            this.GetCnt = 0;
            i = 1;
            while (i <= 13)
            {
                this.GetPair[i] = -1;
                this.CardGet[i].Image = this.ImgHyou.Images[0];
                this.CardGet[i].Cursor = Cursors.Default;
                this.CardGet[i].Visible = true;
                i++;
            }
            this.MekuriNo[1] = 0;
            this.MekuriNo[2] = 0;
            this.Mekuribasyo[1] = 0;
            this.Mekuribasyo[2] = 0;
            this.Mekuri = 0;
            this.lblGet.Visible = false;
        }

        /// <summary>
        /// Handles one board click: the first click of a turn only turns the card over; the second
        /// compares the two photos and resolves the turn before Mekuri returns to 0.
        /// </summary>
        private void CardPic_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a turn is being resolved with two cards up.
            if (this.Mekuri >= 2)
            {
                return;
            }
            int position = int.Parse(((PictureBox)sender).Text);
            // Clicking the already-turned first card again does not count as the second card.
            if (this.Mekuri == 1 && this.Mekuribasyo[1] == position)
            {
                return;
            }
            this.Mekuri++;
            this.Mekuribasyo[this.Mekuri] = position;
            int photo = this.Haichi[position];
            this.MekuriNo[this.Mekuri] = photo;
            this.CardPic[position].Image = this.Img.Images[photo];
            if (this.Mekuri == 2)
            {
                if (this.MekuriNo[1] != this.MekuriNo[2])
                {
                    // Lets the second card paint face up before the sound and the pause; under Mono
                    // the second pass sends that paint to the screen.
                    Application.DoEvents();
                    Application.DoEvents();
                    SoundPlayer soundPlayer = new SoundPlayer(My.Resources.Resources._ERROR);
                    soundPlayer.Play();
                    soundPlayer.Dispose();
                    // Misses are counted per position, not per photo, so each card remembers how
                    // often it was part of a failed pair; with OtetsukiMax at 3, the third miss on
                    // a position triggers removal.
                    this.Otetsuki[this.Mekuribasyo[1]]++;
                    this.Otetsuki[this.Mekuribasyo[2]]++;
                    if (this.Otetsuki[this.Mekuribasyo[1]] >= OtetsukiMax || this.Otetsuki[this.Mekuribasyo[2]] >= OtetsukiMax)
                    {
                        Interaction.MsgBox("しつこいわね。いい加減にしてよ！", MsgBoxStyle.OkOnly, "神経衰弱水着の美女探し");
                    }
                    // Every board position holding the same photo is cleared and hidden, taking
                    // all its remaining copies out of the game; otherwise the card is only set
                    // back to the card back.
                    if (this.Otetsuki[this.Mekuribasyo[1]] >= OtetsukiMax)
                    {
                        int num3 = this.Haichi[this.Mekuribasyo[1]];
                        int i = 1;
                        while (i <= 52)
                        {
                            if (this.Haichi[i] == num3)
                            {
                                this.Haichi[i] = 0;
                                this.Zanzon[i] = false;
                                this.CardPic[i].Visible = false;
                            }
                            i++;
                        }
                    }
                    else
                    {
                        this.CardPic[this.Mekuribasyo[1]].Image = this.ImgHyou.Images[0];
                    }
                    if (this.Otetsuki[this.Mekuribasyo[2]] >= OtetsukiMax)
                    {
                        int num3 = this.Haichi[this.Mekuribasyo[2]];
                        int i = 1;
                        while (i <= 52)
                        {
                            if (this.Haichi[i] == num3)
                            {
                                this.Haichi[i] = 0;
                                this.Zanzon[i] = false;
                                this.CardPic[i].Visible = false;
                            }
                            i++;
                        }
                    }
                    else
                    {
                        this.CardPic[this.Mekuribasyo[2]].Image = this.ImgHyou.Images[0];
                    }
                    // The images set above are painted only after this handler returns, so the
                    // turned faces stay visible for the two seconds.
                    Thread.Sleep(2000);
                }
                else
                {
                    // A match: the pair is counted before any check for a repeat photo, so a
                    // second pair of the same photo still raises GetCnt.
                    this.GetCnt++;
                    this.lblGet.Text = Conversions.ToString(this.GetCnt) + "人GET!!";
                    this.lblGet.Visible = true;
                    int firstPosition = this.Mekuribasyo[1];
                    int secondPosition = this.Mekuribasyo[2];
                    int pairPhoto = this.Haichi[firstPosition];
                    bool collected = false;
                    // Each photo has four copies and so can be matched twice; this search keeps a
                    // second match from filling another thumbnail. The first pair cannot be a
                    // repeat, so the search is skipped for it.
                    if (this.GetCnt > 1)
                    {
                        int i = 1;
                        while (i <= 13)
                        {
                            if (this.GetPair[i] == pairPhoto)
                            {
                                collected = true;
                                break;
                            }
                            i++;
                        }
                    }
                    if (!collected)
                    {
                        // Fills the first empty slot, so thumbnails appear left to right in the
                        // order photos were first matched.
                        int i = 1;
                        while (i <= 13)
                        {
                            if (this.GetPair[i] == -1)
                            {
                                this.GetPair[i] = pairPhoto;
                                this.CardGet[i].Image = this.Img.Images[pairPhoto];
                                this.CardGet[i].Cursor = Cursors.Hand;
                                break;
                            }
                            i++;
                        }
                    }
                    // Both matched cards leave the board.
                    this.CardPic[firstPosition].Visible = false;
                    this.CardPic[secondPosition].Visible = false;
                    this.Haichi[firstPosition] = 0;
                    this.Zanzon[firstPosition] = false;
                    this.Haichi[secondPosition] = 0;
                    this.Zanzon[secondPosition] = false;
                    // A count of 20 plays the completion sound and offers a new game; any other
                    // count plays the match sound and pauses.
                    if (this.GetCnt == 20)
                    {
                        Application.DoEvents();
                        SoundPlayer soundPlayer2 = new SoundPlayer(My.Resources.Resources.complete);
                        soundPlayer2.Play();
                        soundPlayer2.Dispose();
                        if (Interaction.MsgBox("おめでとうございます。\r\nお楽しみ頂けましたでしょうか。\r\n弊社の他のゲームにもトライして下さい。\r\nもう一度やりますか？", MsgBoxStyle.YesNo, "神経衰弱水着の美女探し") == MsgBoxResult.Yes)
                        {
                            this.MakeGame();
                        }
                    }
                    else
                    {
                        Application.DoEvents();
                        SoundPlayer soundPlayer3 = new SoundPlayer(My.Resources.Resources.correct);
                        soundPlayer3.Play();
                        soundPlayer3.Dispose();
                        Thread.Sleep(2000);
                    }
                }
                // Ends the turn in every case, so the next click starts a new one.
                this.Mekuri = 0;
            }
        }

        /// <summary>
        /// Slots still at -1 show only the card back and do nothing; a filled slot's image is put
        /// in Module1.BigPic before frmBIg is shown, since that form reads it when it loads.
        /// </summary>
        private void CardGet_Click(object sender, EventArgs e)
        {
            int num = int.Parse(((PictureBox)sender).Text);
            if (this.GetPair[num] < 0)
            {
                return;
            }
            Module1.BigPic = this.CardGet[num].Image;
            MyProject.Forms.frmBIg.ShowDialog();
            MyProject.Forms.frmBIg.Close();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }

        /// <summary>
        /// Deals a new game and then shows every card face up by reading each position's photo from
        /// Haichi.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.MakeGame();
            int i = 1;
            while (i <= 52)
            {
                this.CardPic[i].Image = this.Img.Images[this.Haichi[i]];
                i++;
            }
        }

        /// <summary>
        /// Starts over with a new deal without closing the form.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            this.MakeGame();
        }
    }
}
