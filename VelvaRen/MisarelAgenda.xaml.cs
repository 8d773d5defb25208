/*
 * Pages through today's upcoming sessions as an agenda slide: it adds one item per timer tick to a
 * panel and raises Finished once all pages have been shown. Start polls every two seconds until
 * the control's content is loaded, then ShowItems sizes the pages from the panel's height. A
 * DispatcherTimer chain carries the state. Each tick either places the next item or, when a page
 * is full, waits, clears the panel and moves to the next page. After the last item, one more wait
 * runs before Finished fires.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;
using System.Windows.Threading;
using AdminApp.Web;

namespace VelvaRen
{
    public partial class MisarelAgenda : UserControl, IInteractiveSlide
    {
        public MisarelAgenda()
        {
            InitializeComponent();
        }

        private void ShowItems()
        {
            // Without both slot collections there is nothing to page through, so the else branch
            // finishes at once.
            if (Configuration.AllSlots != null && Configuration.AllSlotsByRoom != null)
            {
                // The story shows this one object several times, so the previous showing's last page goes first.
                _itemsPanel.Children.Clear();
                int gap = Configuration.MinAgendaItemGap;
                var allSlotsOrdered = Configuration.TodaysUpcomingSessions;

                // Never added to the panel; it only supplies an item's size for the page
                // arithmetic.
                MisarelAgendaItem sampleItem = new MisarelAgendaItem();
                int countSessions = allSlotsOrdered.Count();
                double allheight = countSessions * (sampleItem.Height + gap);

                // Example: 10 sessions with Height 40 and gap 10 give allheight 500; on a 200-high
                // panel pagesNeed is 2.5, rounded up to 3, so pageHeight is about 166.7 and
                // itemsPerPage is (int)(10 / 3) = 3.
                Double pagesNeed = allheight / _itemsPanel.ActualHeight;
                pagesNeed = Math.Ceiling(pagesNeed);

            
                double pageHeight = allheight / pagesNeed;

                int currentItem = 0;
                int currentPage = 1;
                int itemsPerPage = (int)(allSlotsOrdered.Count() / pagesNeed);
                double pageGap = (pageHeight - (itemsPerPage * (sampleItem.ActualHeight + gap))) / itemsPerPage;
                int itemsOnPage = 0;

                DispatcherTimer itemTimer = new DispatcherTimer();
                itemTimer.Interval = new TimeSpan(0, 0, 0, 0, Configuration.AgendaItemDefaultDisplayTimeInMilliSeconds);
                // The counters below are captured by every tick, so only one step runs at a time:
                // each handler stops its timer first and restarts the item timer only when its
                // step is done.
                itemTimer.Tick += (s, e) =>
                {
                    itemTimer.Stop();
                    if (currentPage <= pagesNeed && currentItem < allSlotsOrdered.Count())
                    {
                        // A full page stays on screen for the wait time; the wait handler then
                        // resets itemsOnPage so the next item starts again at the top.
                        if (itemsOnPage > itemsPerPage)
                        {
                            DispatcherTimer waitTimer = new DispatcherTimer();
                            waitTimer.Interval = new TimeSpan(0, 0, 0, 0, Configuration.AgendaItemDefaultWaitTimeInMilliseconds);
                            waitTimer.Tick += (s1, e1) =>
                            {
                                waitTimer.Stop();
                                _itemsPanel.Children.Clear();
                                itemsOnPage = 0;
                                currentPage++;
                                itemTimer.Start();
                            };
                            waitTimer.Start();
                        }
                        else
                        {
                            AllSlots slot = allSlotsOrdered.ToArray()[currentItem];
                            MisarelAgendaItem item = new MisarelAgendaItem();
                            item.DataContext = slot;
                            // Items stack downward by their index within the page, each offset by
                            // pageGap plus the sample item's height.
                            item.SetValue(Canvas.TopProperty, itemsOnPage * (pageGap + sampleItem.ActualHeight));
                            _itemsPanel.Children.Add(item);
                            item.Width = _itemsPanel.ActualWidth;
                            
                            currentItem++;
                            itemsOnPage++;
                            itemTimer.Start();
                        }
                    }
                    else
                    {
                        //wait some more time
                        DispatcherTimer waitTimer = new DispatcherTimer();
                        waitTimer.Interval = new TimeSpan(0, 0, 0, 0, Configuration.AgendaItemDefaultWaitTimeInMilliseconds);
                        waitTimer.Tick += (s1, e1) =>
                        {
                            waitTimer.Stop();
                            OnFinished();
                        };
                        waitTimer.Start(); 
                    }
                };
                itemTimer.Start();
            }
            else
            {
                OnFinished();
            }
        }

        #region IInteractiveSlide Members

        public event EventHandler Finished;

        /// <summary>
        /// Raises Finished with this control as sender, only when a handler is attached.
        /// </summary>
        private void OnFinished()
        {
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fixed at 0; this slide reports its own end through Finished.
        /// </summary>
        public int DisplayDuration
        {
            get { return 0; }
        }

        public bool HasContent
        {
            get { return Configuration.TodaysUpcomingSessions.Count() > 0; }
        }

        public void Start()
        {
            // ShowItems needs the panel's laid-out size, so until content is loaded Start
            // reschedules itself on a one-shot two-second timer.
            if (!_contentLoaded)
            {
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 2);
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Start();
                };
                timer.Start();
            }
            else
            {
                ShowItems();
            }
        }

        #endregion
    }
}
