using System;
using System.Drawing;
using System.Windows.Forms;

namespace FruitMachinePro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Symbol names by symbol value, as clsPayment and clsOutputMessage name them.
        /// </summary>
        static readonly string[] SymbolNames = { "Bell", "Cherry", "Club", "Diamond", "Heart", "Lemon", "Melon", "Orange", "Plum", "Seven", "Spade" };

        clsReels Reels = new clsReels();
        clsPayment Payment = new clsPayment();
        clsOutputMessage OutputMessage = new clsOutputMessage();
        clsRWScores RWScores = new clsRWScores();
        internal Random Rnd = new Random();

        // The reel window is [reel, row] as clsReels lays it out; the buttons are one per reel
        internal Label[,] lblReels = new Label[3, 3];
        internal Button[] btnNudgeUps = new Button[3];
        internal Button[] btnHolds = new Button[3];
        internal Button[] btnNudgeDowns = new Button[3];

        // Steps each reel still has to turn in the current spin
        int[] _intSteps = new int[3];
        bool[] _blnHeld = new bool[3];
        bool _blnHoldOffered;
        bool _blnNudgeOffered;

        public frmMain()
        {
            InitializeComponent();

            // Sized from the reel window, which the form has already scaled to its font
            int CellWidth = pnlReels.Width / 3;
            int CellHeight = pnlReels.Height / 3;
            for (int Reel = 0; Reel < 3; Reel++)
            {
                for (int Row = 0; Row < 3; Row++)
                {
                    lblReels[Reel, Row] = new Label();
                    lblReels[Reel, Row].Bounds = new Rectangle(Reel * CellWidth, Row * CellHeight, CellWidth, CellHeight);
                    lblReels[Reel, Row].BorderStyle = BorderStyle.FixedSingle;
                    lblReels[Reel, Row].TextAlign = ContentAlignment.MiddleCenter;
                    pnlReels.Controls.Add(lblReels[Reel, Row]);
                }

                // The middle row is the line that pays
                lblReels[Reel, 1].BackColor = Color.Gold;

                int Index = Reel;
                btnNudgeUps[Reel] = AddReelButton("Nudge Up", Reel, 0, delegate { Nudge(Index, 1); });
                btnHolds[Reel] = AddReelButton("Hold", Reel, 1, delegate { Hold(Index); });
                btnNudgeDowns[Reel] = AddReelButton("Nudge Down", Reel, 2, delegate { Nudge(Index, -1); });
            }
        }

        /// <summary>
        /// Adds a button in the given row of the buttons under a reel.
        /// </summary>
        private Button AddReelButton(string Caption, int Reel, int Row, EventHandler Click)
        {
            int CellWidth = pnlReels.Width / 3;
            Button ReelButton = new Button();
            ReelButton.Text = Caption;
            ReelButton.Bounds = new Rectangle(pnlReels.Left + Reel * CellWidth, pnlReels.Bottom + 6 + Row * 28, CellWidth, 26);
            ReelButton.Click += Click;
            Controls.Add(ReelButton);
            return ReelButton;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            if (!Settings.ReadBinary()) MessageBox.Show("The saved game could not be read, so a new game starts in its place.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Settings.JackpotStateChanged += Settings_JackpotStateChanged;
            ShowGame();
            clsSoundController.PlayAmbient();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.JackpotStateChanged -= Settings_JackpotStateChanged;
            Settings.WriteBinary();
        }

        /// <summary>
        /// Shows the whole game as saved, with no hold or nudge on offer.
        /// </summary>
        private void ShowGame()
        {
            _blnHeld = new bool[3];
            _blnHoldOffered = false;
            _blnNudgeOffered = false;

            // The handlers of the sliders and the check box run only when the value changes
            tbrAmbient.Value = (int)Math.Round(Settings.DATStructure.AmbientVolume * 100);
            tbrAlert.Value = (int)Math.Round(Settings.DATStructure.AlertVolume * 100);
            chkStaticJackpot.Checked = Settings.DATStructure.JackpotIsStatic;

            ShowTop10();
            UpdateDisplay();
        }

        private void ShowTop10()
        {
            string[] Top10 = RWScores.ReadTop10();

            lvwTop10.Items.Clear();
            for (int Rank = 0; Rank < 10; Rank++)
            {
                lvwTop10.Items.Add(new ListViewItem(new string[] { (Rank + 1).ToString(), Top10[2 * Rank], Convert.ToDecimal(Top10[2 * Rank + 1]).ToString("C") }));
            }
        }

        private void UpdateDisplay()
        {
            bool blnSpinning = tmrSpin.Enabled;
            bool blnReady = Settings.DATStructure.Credits > 0 && !blnSpinning;
            bool blnGameOver = Settings.DATStructure.Credits == 0 && !blnSpinning;

            lblName.Text = Settings.DATStructure.Name;
            lblCredits.Text = "Credits: " + Settings.DATStructure.Credits;
            lblWinnings.Text = "Winnings: " + Settings.DATStructure.Winnings.ToString("C");
            lblJackpot.Text = string.Format("Jackpot: {0:C} ({1})", Settings.DATStructure.Jackpot, Settings.DATStructure.JackpotIsStatic ? "static" : "progressive");
            lblGameOver.Visible = blnGameOver;
            ShowReels();

            SetButton(btnSpin, blnReady, Properties.Resources.SpinOn, Properties.Resources.SpinOff);
            SetButton(btnCollect, blnReady && Settings.DATStructure.Winnings > 0, Properties.Resources.CollectOn, Properties.Resources.CollectOff);
            SetButton(btnStart, blnGameOver, Properties.Resources.StartOn, Properties.Resources.StartOff);
            btnNewGame.Enabled = !blnSpinning;

            for (int Reel = 0; Reel < 3; Reel++)
            {
                SetButton(btnHolds[Reel], blnReady && _blnHoldOffered, _blnHeld[Reel] ? Properties.Resources.HeldOn : Properties.Resources.HoldOn, Properties.Resources.HoldOff);
                btnHolds[Reel].Text = _blnHeld[Reel] ? "Held" : "Hold";
                SetButton(btnNudgeUps[Reel], blnReady && _blnNudgeOffered, Properties.Resources.NudgeUpOn, Properties.Resources.NudgeUpOff);
                SetButton(btnNudgeDowns[Reel], blnReady && _blnNudgeOffered, Properties.Resources.NudgeDownOn, Properties.Resources.NudgeDownOff);
            }
        }

        /// <summary>
        /// A button that can't be used is disabled and shows its Off image.
        /// </summary>
        private static void SetButton(Button Target, bool blnOn, Image OnImage, Image OffImage)
        {
            Target.Enabled = blnOn;
            Target.Image = blnOn ? OnImage : OffImage;
        }

        private UInt16[,] ReelImage()
        {
            return Reels.GenerateImage(Reels.GenerateIndex(Settings.DATStructure.LeftReelPosition, Settings.DATStructure.MiddleReelPosition, Settings.DATStructure.RightReelPosition));
        }

        private void ShowReels()
        {
            UInt16[,] Symbols = ReelImage();

            for (int Reel = 0; Reel < 3; Reel++)
            {
                for (int Row = 0; Row < 3; Row++)
                {
                    lblReels[Reel, Row].Text = SymbolNames[Symbols[Reel, Row]];
                }
            }
        }

        /// <summary>
        /// Moves one reel Step positions round its strip. A step of 1 brings the symbol below the
        /// line onto it, a step of -1 the symbol above.
        /// </summary>
        private void MoveReel(int Reel, int Step)
        {
            int Length = Reels.ReelLeftArray.Length;
            ushort[] Positions = { Settings.DATStructure.LeftReelPosition, Settings.DATStructure.MiddleReelPosition, Settings.DATStructure.RightReelPosition };

            Positions[Reel] = (ushort)((Positions[Reel] + Step + Length) % Length);
            Settings.DATStructure.LeftReelPosition = Positions[0];
            Settings.DATStructure.MiddleReelPosition = Positions[1];
            Settings.DATStructure.RightReelPosition = Positions[2];
        }

        private void btnSpin_Click(object sender, EventArgs e)
        {
            Settings.DATStructure.Credits--;

            // Each reel that is not held turns at least once round its strip
            for (int Reel = 0; Reel < 3; Reel++)
            {
                _intSteps[Reel] = _blnHeld[Reel] ? 0 : Rnd.Next(Reels.ReelLeftArray.Length, 3 * Reels.ReelLeftArray.Length);
            }

            // Every hold and nudge ends with this spin
            _blnHeld = new bool[3];
            _blnHoldOffered = false;
            _blnNudgeOffered = false;

            tmrSpin.Interval = Settings.DATStructure.ReelSpeed;
            tmrSpin.Start();
            UpdateDisplay();
        }

        private void tmrSpin_Tick(object sender, EventArgs e)
        {
            for (int Reel = 0; Reel < 3; Reel++)
            {
                if (_intSteps[Reel] > 0)
                {
                    MoveReel(Reel, -1);
                    _intSteps[Reel]--;
                }
            }

            clsSoundController.PlayTick();
            ShowReels();

            if (Array.TrueForAll(_intSteps, Steps => Steps == 0))
            {
                tmrSpin.Stop();
                PayLine(true);
            }
        }

        /// <summary>
        /// Pays the line that is showing. A spin that pays nothing grows a progressive jackpot
        /// and offers the holds and a nudge.
        /// </summary>
        private void PayLine(bool blnSpin)
        {
            decimal[] Result = Payment.Payout(ReelImage());

            // Message counts the win in the saved stats
            stMessage.Text = OutputMessage.Message(Result[1], Result[0]);
            Settings.DATStructure.Winnings += Result[0];

            if (Result[1] == 999)
            {
                clsSoundController.PlayJackpot();
                if (!Settings.DATStructure.JackpotIsStatic) Settings.DATStructure.Jackpot = 10;
            }
            else if (Result[0] > 0)
            {
                clsSoundController.PlayDing();
            }
            else if (blnSpin)
            {
                if (!Settings.DATStructure.JackpotIsStatic) Settings.DATStructure.Jackpot += 0.10;
                _blnHoldOffered = true;
                _blnNudgeOffered = true;
            }

            // A spin that leaves no credits ends the game
            if (Settings.DATStructure.Credits == 0) EndGame();
            else Settings.WriteBinary();
            UpdateDisplay();
        }

        private void Hold(int Reel)
        {
            _blnHeld[Reel] = !_blnHeld[Reel];
            clsSoundController.PlayHold();
            UpdateDisplay();
        }

        private void Nudge(int Reel, int Step)
        {
            MoveReel(Reel, Step);
            clsSoundController.PlayNudge();

            // A nudge's own result offers no further nudge
            _blnNudgeOffered = false;
            PayLine(false);
        }

        private void btnCollect_Click(object sender, EventArgs e)
        {
            Settings.DATStructure.Credits = 0;
            EndGame();
            UpdateDisplay();
        }

        /// <summary>
        /// Puts the winnings into the top ten. WriteTop10 saves the whole game, credits and all.
        /// </summary>
        private void EndGame()
        {
            RWScores.WriteTop10(RWScores.OrderNames(RWScores.ReadTop10()));
            clsSoundController.PlayPayout();
            ShowTop10();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            clsSoundController.PlayInsertCoin();
            Settings.DATStructure.Credits = 100;
            Settings.DATStructure.Winnings = 0.00m;
            Settings.WriteBinary();
            ShowGame();
        }

        private void btnNewGame_Click(object sender, EventArgs e)
        {
            // NewGame resets and saves everything, the top ten and the counters too
            Settings.NewGame();
            ShowGame();
        }

        internal void lblName_Click(object sender, EventArgs e)
        {
            using (frmChangeName ChangeName = new frmChangeName())
            {
                ChangeName.ShowDialog(this);
                lblName.Text = ChangeName._strNewName;
            }
            Settings.WriteBinary();
        }

        private void tbrAmbient_ValueChanged(object sender, EventArgs e)
        {
            clsSoundController.AmbientVolume = tbrAmbient.Value / 100.0;
        }

        private void tbrAlert_ValueChanged(object sender, EventArgs e)
        {
            clsSoundController.AlertVolume = tbrAlert.Value / 100.0;
        }

        private void chkStaticJackpot_CheckedChanged(object sender, EventArgs e)
        {
            Settings.DATStructure.JackpotIsStatic = chkStaticJackpot.Checked;
            Settings.WriteBinary();
            Settings.RaiseJackpotStateChangeEvent();
        }

        private void Settings_JackpotStateChanged(object sender, EventArgs e)
        {
            UpdateDisplay();
        }
    }
}
