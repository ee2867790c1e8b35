/*
 * Runs the wizard's page flow. InitializeWizard shows the first page of WizardPages and starts a
 * 300 ms timer that keeps re-reading the current page's PageValid and IsBusy to enable Next and
 * Finish. Showing a page puts its Content into the content panel, takes its title and calls its
 * Load. Next saves the current page before moving, while Back moves without saving. Finish calls
 * the page's Finish and then raises WizardCompleted, and Cancel and Help are left to the page. The
 * current position lives in the page collection, which every handler reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using torneTec.ProjectApplicationWizard.WizardTopologyHandling;

namespace torneTec.ProjectApplicationWizard
{
    /// <summary>
    /// Shows the pages of WizardPages one at a time below a header with the page's title, with
    /// the buttons Help, Back, Next, Finish and Cancel. Each page's content sits in a panel placed
    /// directly in this control, which itself sits in the WizardForm.
    /// </summary>
    public class WizardHost : UserControl
    {
        private IContainer components;
        private Panel pnlHeader;
        private Label lblTitle;
        private Panel pnlContent;
        private Panel pnlButtons;
        private Button btnHelp;
        private Button btnBack;
        private Button btnNext;
        private Button btnFinish;
        private Button btnCancel;
        /// <summary>
        /// Started by InitializeWizard, it refreshes the button states from page state that pages
        /// do not report themselves.
        /// </summary>
        private Timer validationTimer;

        public delegate void WizardCompletedEventHandler();

        /// <summary>
        /// Raised after the current page's Finish.
        /// </summary>
        public event WizardCompletedEventHandler WizardCompleted;

        public WizardPageCollection WizardPages { get; private set; }

        public WizardHost()
        {
            WizardPages = new WizardPageCollection();
            InitializeComponent();
        }

        /// <summary>
        /// Shows the first page. Call it once all pages are added.
        /// </summary>
        public void InitializeWizard()
        {
            ShowPage(WizardPages.GetFirstPage());
            // Started after the first page is shown, because each tick reads CurrentPage.
            validationTimer.Start();
        }

        private void ShowPage(IWizardPage page)
        {
            // Clear removes the previous page's control without disposing it, so a page reached
            // again by Back still has its state.
            pnlContent.Controls.Clear();
            pnlContent.Controls.Add(page.Content);
            lblTitle.Text = page.Titel;
            // Load runs after the content and title are in place, and then the buttons are set
            // from the new page.
            page.Load();
            UpdateButtons();
        }

        /// <summary>
        /// Next and Finish stay disabled while the page is invalid or busy.
        /// </summary>
        private void UpdateButtons()
        {
            IWizardPage page = WizardPages.CurrentPage;
            bool ready = page.PageValid && !page.IsBusy;
            btnBack.Enabled = WizardPages.CanMovePrevious;
            btnNext.Enabled = ready && WizardPages.CanMoveNext;
            // Finish ignores CanMoveNext, so the wizard can end from any ready page, not only the
            // last.
            btnFinish.Enabled = ready;
        }

        /// <summary>
        /// Checks the page again on a click; where it is not ready, its validation message, if
        /// any, is shown.
        /// </summary>
        private bool IsPageReady()
        {
            IWizardPage page = WizardPages.CurrentPage;
            if (page.PageValid && !page.IsBusy)
            {
                return true;
            }
            // A page that is not ready and has an empty message, as ApplicationCtrl has, gets no
            // message box.
            if (!string.IsNullOrEmpty(page.ValidationMessage))
            {
                MessageBox.Show(this, page.ValidationMessage, page.Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (WizardPages.CanMovePrevious)
            {
                ShowPage(WizardPages.MovePagePrevious());
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Both are checked again at click time, because the button state can be up to one
            // timer interval old.
            if (WizardPages.CanMoveNext && IsPageReady())
            {
                // Save must come before MovePageNext, because after the move CurrentPage is the
                // next page.
                WizardPages.CurrentPage.Save();
                ShowPage(WizardPages.MovePageNext());
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (IsPageReady())
            {
                WizardPages.CurrentPage.Finish();
                WizardCompleted?.Invoke();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing is the page's job. ApplicationCtrl does it by disposing the form.
            WizardPages.CurrentPage.Cancel();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The page receives the host's registered functor and decides whether to call it.
            WizardPages.CurrentPage.Help(WizardTopologyHandlingAccess.ShowHelpFunctor);
        }

        private void validationTimer_Tick(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlContent is added first, so it is docked last and fills whatever the header and button
        /// panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlHeader = new Panel();
            this.lblTitle = new Label();
            this.pnlContent = new Panel();
            this.pnlButtons = new Panel();
            this.btnHelp = new Button();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.btnFinish = new Button();
            this.btnCancel = new Button();
            this.validationTimer = new Timer(this.components);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = SystemColors.Window;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(520, 48);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 14);
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnHelp, this.btnBack, this.btnNext, this.btnFinish, this.btnCancel });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(520, 44);
            this.pnlButtons.TabIndex = 1;
            SetUpButton(this.btnHelp, "btnHelp", "&Help", 12, AnchorStyles.Top | AnchorStyles.Left, this.btnHelp_Click);
            SetUpButton(this.btnBack, "btnBack", "< &Back", 190, AnchorStyles.Top | AnchorStyles.Right, this.btnBack_Click);
            SetUpButton(this.btnNext, "btnNext", "&Next >", 271, AnchorStyles.Top | AnchorStyles.Right, this.btnNext_Click);
            SetUpButton(this.btnFinish, "btnFinish", "&Finish", 352, AnchorStyles.Top | AnchorStyles.Right, this.btnFinish_Click);
            SetUpButton(this.btnCancel, "btnCancel", "Cancel", 433, AnchorStyles.Top | AnchorStyles.Right, this.btnCancel_Click);
            // 
            // validationTimer
            // 
            this.validationTimer.Interval = 300;
            this.validationTimer.Tick += new EventHandler(this.validationTimer_Tick);
            // 
            // WizardHost
            // 
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Name = "WizardHost";
            this.Size = new Size(520, 518);
        }

        private void SetUpButton(Button button, string name, string text, int left, AnchorStyles anchor, EventHandler click)
        {
            button.Anchor = anchor;
            // The buttons are 75 wide with a gap of 6, which puts them 81 apart. Cancel ends at
            // 433 + 75 = 508, which is 12 from the right edge of the 520-wide panel, as Help is
            // from the left.
            button.Location = new Point(left, 10);
            button.Name = name;
            button.Size = new Size(75, 23);
            // The buttons are already in pnlButtons through AddRange, so their indexes 0 to 4 make
            // the tab order Help, Back, Next, Finish, Cancel.
            button.TabIndex = pnlButtons.Controls.GetChildIndex(button);
            button.Text = text;
            button.Click += click;
        }
    }
}
