using System;
using System.Collections.Generic;
using ViewModels;
using StageHelperClasses;
using StageConfigurationUtility2.WizardPages;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// This instance serves as a container for both actual wizardPage (e.g. wizardPageStageLabeling, etc)
    /// 
    /// The enumeration of the PageType (which is important to the entire wizard operation) is in PageType
    /// </summary>
    public class Page
    {
        /// <summary>
        /// An unique enumeration for a particular wizardPage of a particular stage within this wizard
        /// </summary>
        public WizardPageId WizardPageId { get; private set; }

        /// <summary>
        /// The actual wizard page instance that is to be shown to the user in the wizard
        /// </summary>
        public WizardPageExtended WizardPage { get; private set; }

        /// <summary>
        /// The enumeration of the stage that this wizard page is a part of.
        /// This is for the stage enumerations only -- no information about rotary tables in here at all
        /// </summary>
        public StageType StageType { get; private set; }

        public Page(WizardPageId wizardPageId, WizardPageExtended wizardPage, StageType stage)
        {
            WizardPageId = wizardPageId;
            WizardPage = wizardPage;
            StageType = stage;
        }
    }

    /// <summary>
    /// This instance holds the highest level ordering of all the pages that the wizard will display
    /// This class does not have information about the pages within pages.
    /// </summary>
    public class PageList
    {
        /// <summary>
        /// Set once in the constructor; Clear and Add forward to this map so the list and the
        /// lookup table are emptied and filled together.
        /// </summary>
        private PageMap pageMap;

        /// <summary>
        /// A list of pageIds that mostly describes the ordering of the wizard pages.
        /// This list will be in ABSOLUTE page ORDER.
        /// </summary>
        private List<Page> m_page_list = new List<Page>();

        /// <summary>
        /// The index to the page we are currently at
        /// </summary>
        private int m_current_page;

        /// <summary>
        /// The map must be non-null, because Clear already calls pageMap.Clear() and raises the
        /// map's clear event before any page exists.
        /// </summary>
        public PageList(PageMap map)
        {
            this.pageMap = map;
            Clear();
        }

        /// <summary>
        /// This informs the list that you want to begin at the specified page
        /// </summary>
        /// <param name="lookingForPage"></param>
        public void SetListIndex(Page lookingForPage)
        {
            // Matches by reference, not by id. If the page is not in the list, the current index
            // stays as it was.
            int i = 0;
            foreach (Page page in m_page_list)
            {
                if (ReferenceEquals(page, lookingForPage))
                {
                    m_current_page = i;
                    return;
                }
                i++;
            }
        }

        /// <summary>
        /// Looks only at the current page and its immediate neighbours, which are the only pages a
        /// single Next or Back step can reach. Returns null if the page is further away. With an
        /// empty list the index is -1 and the first lookup throws.
        /// </summary>
        public Page GetClosePage(AeroWizard.WizardPage wizardPage)
        {
            Page result = null;

            // The current page is checked first, so it wins if the same WizardPage instance also
            // sits next to it.
            if (ReferenceEquals(wizardPage, m_page_list[m_current_page].WizardPage))
                result = m_page_list[m_current_page];
            else if ((m_current_page + 1) < m_page_list.Count && ReferenceEquals(wizardPage, m_page_list[m_current_page + 1].WizardPage))
                result = m_page_list[m_current_page + 1];
            else if (m_current_page > 0 && ReferenceEquals(wizardPage, m_page_list[m_current_page - 1].WizardPage))
                result = m_page_list[m_current_page - 1];

            return result;
        }
        
        /// <summary>
        /// Scans the whole list with no early exit. If one WizardPage instance is held by several
        /// Page entries, the last match is returned. Returns null when nothing matches.
        /// </summary>
        public Page FetchPage(AeroWizard.WizardPage wizardPage)
        {
            Page result = null;

            foreach (Page page in m_page_list)
                if (ReferenceEquals(page.WizardPage, wizardPage))
                    result = page;

            return result;
        }

        /// <summary>
        /// This function clears the list and resets the pointer to the current position to a non-decoded position.
        /// Before calling current page, you must first fill the list with at least one WizardPageId
        /// </summary>
        public void Clear()
        {
            // An index of -1 marks an empty list. Every accessor that reads
            // m_page_list[m_current_page] throws until Add is called.
            m_page_list.Clear();
            m_current_page = -1;
            // Clearing the map also raises EventArgsPageMapClear, so listeners reset along with
            // the list.
            pageMap.Clear();
        }

        /// <summary>
        /// Once the first page is added, the current page moves to be the first page.
        /// </summary>
        /// <param name="page"></param>
        public void Add(Page page)
        {
            // Every Add sets the index back to 0, not only the first one. Building the list
            // therefore always leaves the wizard on the first page.
            m_page_list.Add(page);
            // Once the first page is added, the current page moves to be the first page.
            m_current_page = 0;

            // The map throws on a duplicate WizardPageId, so each id may appear only once in the
            // list. Unset ids and null pages are skipped by the map but still kept in the list.
            pageMap.Add(page.WizardPageId, page);
        }

        /// <summary>
        /// Returns the current stage.
        /// (ASSUMPTION: You may need to do rotary extra processing on your own. All rotaries look like LINEAR_X to this function.)
        /// </summary>
        /// <returns></returns>
        public StageType CurrentStage()
        {
            // Rotary stages report their linear StageType here.
            return m_page_list[m_current_page].StageType;
        }

        /// <summary>
        /// Third page is used for complicated access functions, such as whether or not to 
        /// </summary>
        /// <returns></returns>
        public Page GetThirdPage()
        {
            // Fixed position. It throws if fewer than three pages have been added.
            return m_page_list[2];
        }

        /// <summary>
        /// You will need to call this function AFTER the first wizardPage ORDERING has been set.
        /// This returns the PageType of the current wizardPage.
        /// to get at the current wizardPage use the GetCurrentPage() function.
        /// </summary>
        /// <returns></returns>
        public Page CurrentACTUALPage()
        {
            return m_page_list[m_current_page];
        }

        /// <summary>
        /// You will need to call this function AFTER the first wizardPage ORDERING has been set.
        ///  First page you return must have been one of the pages previously added to your
        /// WizardPageId list, using order by adding it to the queue.
        /// </summary>
        /// <returns></returns>
        public AeroWizard.WizardPage CurrentPage()
        {
            return m_page_list[m_current_page].WizardPage;
        }

        /// <summary>
        /// The next wizardPage. It will progress the page list.
        /// </summary>
        /// <return>AeroWizard.WizardPage</return>
        public AeroWizard.WizardPage NextPage()
        {
            // At the last page the index does not move and no Synchronize event is raised; the
            // same page is returned again.
            if (m_current_page < (m_page_list.Count - 1))
            {
                m_current_page++;
                // Only forward moves notify the map. PreviousPage moves the index without raising
                // Synchronize.
                pageMap.Synchronize(m_page_list[m_current_page].WizardPageId);

            }
            return m_page_list[m_current_page].WizardPage;
        }

        /// <summary>
        /// the previous wizardPage. It will progress the page list.
        /// </summary>
        /// <returns>AeroWizard.WizardPage</returns>
        public AeroWizard.WizardPage PreviousPage()
        {
            // At index 0 (or -1 on an empty list) the index stays put. On an empty list the
            // indexer then throws.
            if (m_current_page > 0)
            {
                m_current_page--;
            }
            return m_page_list[m_current_page].WizardPage;
        }

        public bool IsCurrentPageFirstPage()
        {
            // Also true for the -1 empty state.
            return m_current_page <= 0;
        }

        public bool IsCurrentPageLastPage()
        {
            // The index must be above 1, so a list of one or two pages never reports its last
            // page. For example, with Count = 2 and index 1, the first test holds but 1 > 1 fails.
            return (m_current_page >= (m_page_list.Count - 1)) && (m_current_page > 1);
        }

        /// <summary>
        /// This allows a caller to force the page list to a specific page if they choose not to follow the
        /// normal convention of using NextPage() and PreviousPage()
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="isFirstPage"></param>
        /// <param name="isLastPage"></param>
        /// <returns></returns>
        public Page SetCurrentPageIndex(int pageIndex, out bool isFirstPage, out bool isLastPage)
        {
            // A negative index is ignored and the current page is kept. An index past the end is
            // stored as given, and the indexer below then throws.
            if(pageIndex >= 0)
                m_current_page = pageIndex;

            isFirstPage = this.IsCurrentPageFirstPage();
            isLastPage = this.IsCurrentPageLastPage();

            return m_page_list[m_current_page];
        }

        /// <summary>
        /// This allows a caller to force the page list to a specific page if they choose not to follow the
        /// normal convention of using NextPage() and PreviousPage()
        /// </summary>
        public Page UpdateCurrentPageIndex(WizardPageId pageId, out bool isFirstPage, out bool isLastPage)
        {
            // Both flags start true so they stay meaningful when the list is empty. isFirstPage is
            // cleared for every page passed before the match.
            isFirstPage = true;
            isLastPage = true;

            bool pageFound = false;
            // Counts the pages passed before a match. For example, a match at the third page
            // leaves foundIndex = 2 and isFirstPage = false.
            int foundIndex = 0;
            foreach (Page page in m_page_list)
            {
                if(page.WizardPageId == pageId)
                {
                    pageFound = true;
                    break;
                }

                isFirstPage = false;
                foundIndex += 1;
            }

            // When the id is not found the current index is left unchanged. isLastPage is still
            // worked out from that unchanged index, and null is returned.
            if(pageFound)
                m_current_page = foundIndex;

            isLastPage = IsCurrentPageLastPage();

            return pageFound ? m_page_list[m_current_page] : null;
        }
    }

    /// <summary>
    /// This is a combined list and lookup table
    /// </summary>
    public class PageMap : Dictionary<WizardPageId, Page>
    {
        /// <summary>
        /// Stored for the two-way link with PageList. The code shown does not read it.
        /// </summary>
        private PageList pageList;

        //
        // There comes a point in this single-thread, synchronous code where you can't use a manual event anymore
        // Example:
        //     this.wizardPageIntroduction.SetWizardButtonNextClicked
        // undesirably results in:
        //     this.wizardPageIntroduction_SetWizardButtonClicked
        //
        // Rather than find a good event to capture it, I began capturing this event.  There is decoupling after this.
        public event EventHandler<Events.EventArgsPageMap> PageMapEvents;

        public void SetPageList(PageList pageList)
        {
            this.pageList = pageList;
        }

        public void Clear()
        {
            // base.Clear empties the dictionary before the event fires, so handlers see an empty
            // map.
            base.Clear();

            if (PageMapEvents != null)
                PageMapEvents(this, new Events.EventArgsPageMapClear());

        }

        public void FireGeneralConfigurationChanged()
        {
            if (PageMapEvents != null)
                PageMapEvents(this, new Events.EventArgsPageMapGeneralConfigurationChanged());
        }

        public void Add(WizardPageId wizardPageId, Page page)
        {
            // Unset ids and null pages are not stored, but the switch below still runs. A
            // duplicate id throws from base.Add before any event fires.
            if(page != null && wizardPageId != WizardPageId.NotYetAssigned)
                base.Add(wizardPageId, page);

            //
            // Fire an event
            string buttonName = String.Empty;
            // Only ids with a button caption raise an Add event. Any other id, including Unset, is
            // silently left out of the interface.
            switch (wizardPageId)
            {
                case WizardPageId.Introduction:
                    buttonName = Properties.Resources.ButtonTextIntroduction;
                    break;

                case WizardPageId.GeneralConfiguration:
                    buttonName = Properties.Resources.ButtonTextGeneralConfiguration;
                    break;

                case WizardPageId.RotaryTableConfiguration:
                    buttonName = Properties.Resources.ButtonTextRotaryTableConfiguration;
                    break;

                case WizardPageId.EncoderCountsPerRevolution:
                    buttonName = Properties.Resources.ButtonTextEncoderCountsPerRevolution;
                    break;

                case WizardPageId.CountDirection:
                    buttonName = Properties.Resources.ButtonTextCountDirection;
                    break;

                case WizardPageId.IndexOffset:
                    buttonName = Properties.Resources.ButtonTextIndexOffset;
                    break;

                case WizardPageId.FinishRotaryTable:
                    buttonName = Properties.Resources.ButtonTextFinishRotaryTable;
                    break;

                case WizardPageId.FinishStageX:
                    buttonName = Properties.Resources.ButtonTextFinishStageX;
                    break;

                case WizardPageId.FinishStageY:
                    buttonName = Properties.Resources.ButtonTextFinishStageY;
                    break;

                case WizardPageId.FinishStageZ:
                    buttonName = Properties.Resources.ButtonTextFinishStageZ;
                    break;

                case WizardPageId.FinishStageRotaryY:
                    buttonName = Properties.Resources.ButtonTextFinishStageRotaryY;
                    break;

                case WizardPageId.StageLINEAR_X:
                    buttonName = Properties.Resources.ButtonTextStageLINEAR_X;
                    break;

                case WizardPageId.StageLINEAR_Y:
                    buttonName = Properties.Resources.ButtonTextStageLINEAR_Y;
                    break;

                case WizardPageId.StageLINEAR_Z:
                    buttonName = Properties.Resources.ButtonTextStageLINEAR_Z;
                    break;

                case WizardPageId.StageROTARY_Y:
                    buttonName = Properties.Resources.ButtonTextStageROTARY_Y;
                    break;

                case WizardPageId.ConveyorLINEAR_X:
                    buttonName = Properties.Resources.ButtonTextConveyorLINEAR_X;
                    break;

                case WizardPageId.ConveyorLINEAR_Y:
                    buttonName = Properties.Resources.ButtonTextConveyorLINEAR_Y;
                    break;

                case WizardPageId.ConveyorLINEAR_Z:
                    buttonName = Properties.Resources.ButtonTextConveyorLINEAR_Z;
                    break;

                case WizardPageId.FinishPageNormal:
                    buttonName = Properties.Resources.ButtonTextFinishNormal;
                    break;

                default:
                    break;
            }

            if (!String.IsNullOrEmpty(buttonName))
            {
                if (PageMapEvents != null)
                    PageMapEvents(this, new Events.EventArgsPageMapAdd(wizardPageId, buttonName));
            }
        }

        public void Synchronize(WizardPageId pageId)
        {
            // Unset is filtered out, so listeners only ever get real page ids.
            if (pageId != WizardPageId.NotYetAssigned)
            {
                if (PageMapEvents != null)
                    PageMapEvents(this, new Events.EventArgsPageMapSynchronize(pageId));
            }
        }


        /// <summary>
        /// Compares by reference across all values and returns the last match, or null.
        /// </summary>
        public Page FindPage(Page page)
        {
            Page found = null;

            foreach (KeyValuePair<WizardPageId, Page> kvp in this)
                if (ReferenceEquals(kvp.Value, page))
                    found = kvp.Value;

            return found;
        }

        //
        // This function is for filling the map when NOT all pages have been built.
        public void Delineate()
        {
            // Calls the Add(id, Page) overload above with a null page. That stores nothing and
            // only re-raises the caption event for each id already present.
            foreach(WizardPageId key in this.Keys)
            {
                this.Add(key, null);
            }
        }

        public void SendEnablementEvent(Page page, bool isFirstPage, bool isLastPage)
        {
            if (PageMapEvents != null)
                PageMapEvents(this, new Events.EventArgsPageMapEnablement(page != null ? page.WizardPageId : WizardPageId.NotYetAssigned, isFirstPage, isLastPage));
        }

        public void SetIsPageListFullyConstructed(bool isFullyConstructed)
        {
            if (PageMapEvents != null)
                PageMapEvents(this, new Events.EventArgsPageMapPageListFullyConstructed(isFullyConstructed));
        }

    }
}
