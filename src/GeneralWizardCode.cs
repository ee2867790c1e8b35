using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ProjectApplicationWizard
{
    /// <summary>
    /// This class contains all steps of a 
    /// Wizard and handles the navigation through it.
    /// </summary>
    public class WizardPageCollection : Dictionary<int, ConfigurationDesk.ProjectApplicationWizard.IWizardPage>
    {
        ///////////////
        //PROPERTIES
        ///////////////
        #region Properties
        public ConfigurationDesk.ProjectApplicationWizard.IWizardPage CurrentPage { get; private set; }
        public int CurrentPageKey { get; private set; }

        /// <summary>
        /// Checks if it is allowed to move to next Wizardpage
        /// </summary>
        public bool CanMoveNext
        {
            get
            {
                try
                {
                    int currentPageIndex = IndexOf(CurrentPage);
                    // Keys are treated as page positions; this finds the highest key at or after
                    // the current one. With no current page IndexOf gives -1, and an empty
                    // dictionary makes Max throw, which the catch turns into false.
                    int lastChildPageIndex = this.Where(x => x.Key >= currentPageIndex).Select(x => x.Key).Max();

                    if (currentPageIndex < lastChildPageIndex)
                        return true;
                    else
                        return false;
                }
                catch
                {
                    // If anything goes wrong, the return value should be false
                    return false;
                }
            }
        }

        /// <summary>
        /// Checks if it is allowed to move to previous Wizardpage
        /// </summary>
        public bool CanMovePrevious
        {
            get
            {
                try
                {
                    int currentPageIndex = IndexOf(CurrentPage);
                    // Mirror of CanMoveNext: the lowest key at or before the current page. Min
                    // throws on an empty collection, which ends up as false.
                    int firstChildPageIndex = this.Where(x => x.Key <= currentPageIndex).Select(x => x.Key).Min();

                    if (currentPageIndex > firstChildPageIndex)
                        return true;
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }
        #endregion //Properties

        ///////////////
        //CTORS
        ///////////////
        #region constructors
        public WizardPageCollection()
        {

            // CurrentPage stays null until GetFirstPage runs, so this key can disagree with
            // CurrentPage until then.
            CurrentPageKey = 1;
        }
        #endregion //constructors

        ///////////////
        //FUNCTIONS
        ///////////////
        #region Functions
        /// <summary>
        /// Navigates to the first page
        /// </summary>
        public ConfigurationDesk.ProjectApplicationWizard.IWizardPage GetFirstPage()
        {
            // Min throws InvalidOperationException when no pages have been added.
            CurrentPageKey = this.Select(x => x.Key).Min();

            CurrentPage = this[CurrentPageKey];

            return CurrentPage;
        }

        /// <summary>
        /// Navigates to the next page
        /// </summary>
        public ConfigurationDesk.ProjectApplicationWizard.IWizardPage MovePageNext()
        {

            // Assumes keys are consecutive integers; a gap after the current key makes the indexer
            // throw KeyNotFoundException. There is no CanMoveNext guard here, so calling this on
            // the last page throws as well.
            CurrentPageKey = IndexOf(CurrentPage) + 1;
            CurrentPage = this[CurrentPageKey];

            // The previous key is derived rather than stored, e.g. moving from key 2 to 3 reports
            // PreviousPageIndex 2.
            NotifyPageChanged(CurrentPageKey - 1);

            // Like MovePagePrevious, this returns the page just moved to.
            return CurrentPage;
        }

        /// <summary>
        /// Navigates to the previous page
        /// </summary>
        public ConfigurationDesk.ProjectApplicationWizard.IWizardPage MovePagePrevious()
        {
            if (CanMovePrevious == true)
            {
                // As with MovePageNext, keys must be consecutive, so the page one below the
                // current key must exist.
                CurrentPageKey = IndexOf(CurrentPage) - 1;
                CurrentPage = this[CurrentPageKey];

                // The previous key is derived as in MovePageNext, e.g. moving from key 3 to 2
                // reports PreviousPageIndex 3.
                NotifyPageChanged(CurrentPageKey + 1);

                // As in MovePageNext, this returns the page just moved to.
                return this[IndexOf(CurrentPage)];
            }
            return null;
        }

        /// <summary>
        /// Finds where wizardPage is placed in the WizardPageList
        /// </summary>
        /// <param name="wizardPage">Reference to the wizardPage to look for</param>
        public int IndexOf(ConfigurationDesk.ProjectApplicationWizard.IWizardPage wizardPage)
        {
            // Matching uses Equals on each value and takes the first hit, so a page added under
            // two keys always resolves to its lowest enumerated key. A null value in the
            // dictionary throws here.
            foreach (KeyValuePair<int, ConfigurationDesk.ProjectApplicationWizard.IWizardPage> wizardPageElement in this)
                if (wizardPageElement.Value.Equals(wizardPage))
                    return wizardPageElement.Key;

            // -1 means the page is not in the collection, and it also covers a null CurrentPage
            // before GetFirstPage has been called.
            return -1;
        }

        /// <summary>
        /// Resets this instance
        /// </summary>
        public void Reset()
        {

        }
        #endregion //Functions

        ///////////////
        //EVENTS
        ///////////////
        #region Events

        public event WizardPageLocationChangedEventHanlder WizardPageLocationChanged;

        /// <summary>
        /// Notifies about a PageLocation change
        /// </summary>
        /// <param name="previousPageIndex">previous page index</param>
        private void NotifyPageChanged(int previousPageIndex)
        {
            if (WizardPageLocationChanged != null)
            {
                // The event only fires when a handler is attached; the current key is read at
                // raise time.
                WizardPageLocationChangedEventArgs param = new WizardPageLocationChangedEventArgs();
                param.PageIndex = CurrentPageKey;
                param.PreviousPageIndex = previousPageIndex;
                WizardPageLocationChanged(param);
            }
        }
        #endregion //Events

        ///////////////
        //DELEGATES
        ///////////////

        #region Delegates
        public delegate void WizardPageLocationChangedEventHanlder(WizardPageLocationChangedEventArgs e);
        #endregion //Delegates
    }

    public class WizardPageLocationChangedEventArgs
    {
        /// <summary>
        /// The new PageIndex
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// The previous PageIndex
        /// </summary>
        public int PreviousPageIndex { get; set; }
    }
}
