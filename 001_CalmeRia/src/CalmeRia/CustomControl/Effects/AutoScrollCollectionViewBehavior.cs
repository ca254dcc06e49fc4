/*
 * Scrolls an attached CollectionView by one item on each timer tick, in a pattern chosen by
 * ScrollingStyle. OnAttachedTo starts a timer that fires every Delay milliseconds and runs
 * ScrollCollectionView. The timer repeats until OnDetachingFrom clears _runTimer. CurrentItemIndex
 * and _scrollingLeft carry the position and direction from one tick to the next.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    public class AutoScrollCollectionViewBehavior<T> : Behavior<CollectionView>
    {
        /// <summary>
        /// Direction for SideToSide: true moves toward higher indexes, false toward lower ones.
        /// </summary>
        private bool _scrollingLeft = true;
        private bool _runTimer;
        private CollectionView _attachedCollectionView;

        public int Delay { get; set; }
        /// <summary>
        /// The next tick moves from this index, so a value set before the first tick acts as the
        /// starting point.
        /// </summary>
        public int CurrentItemIndex { get; set; }
        /// <summary>
        /// Only "SideToSide" and "StartToEnd" scroll; any other value, including null, leaves the
        /// view still while the timer keeps running.
        /// </summary>
        public string ScrollingStyle { get; set; }

        protected override void OnAttachedTo(CollectionView bindable)
        {
            base.OnAttachedTo(bindable);

            _runTimer = true;
            _attachedCollectionView = bindable;

            Device.StartTimer(System.TimeSpan.FromMilliseconds(Delay),
              () =>
              {
                  ScrollCollectionView().Wait();
                  return _runTimer;
              });
        }

        private async Task ScrollCollectionView()
        {
            if (_attachedCollectionView.ItemsSource == null) return;

            var itemsCount = ((IEnumerable<object>)_attachedCollectionView.ItemsSource).Count();

            if (itemsCount == 0) return;

            switch (ScrollingStyle)
            {
                case "SideToSide":

                    // SideToSide bounces: at the last item it steps back one and turns around, and
                    // at the first it steps forward one, staying within the range of items.
                    if (_scrollingLeft)
                    {
                        if (CurrentItemIndex + 1 < itemsCount)
                        {
                            CurrentItemIndex++;
                        }
                        else
                        {
                            // With three items starting at 0, the indexes run 1, 2, 1, 0, 1, 2;
                            // with a single item both branches clamp back to 0.
                            CurrentItemIndex = System.Math.Max(CurrentItemIndex - 1, 0);
                            _scrollingLeft = false;
                        }
                    }
                    else
                    {
                        if (CurrentItemIndex - 1 >= 0)
                        {
                            CurrentItemIndex--;
                        }
                        else
                        {
                            CurrentItemIndex = System.Math.Min(CurrentItemIndex + 1, itemsCount - 1);
                            _scrollingLeft = true;
                        }
                    }

                    // Both directions end here, so exactly one animated scroll happens per tick.
                    _attachedCollectionView.ScrollTo(CurrentItemIndex, position: ScrollToPosition.Center, animate: true);
                    break;

                case "StartToEnd":

                    if (CurrentItemIndex + 1 < itemsCount)
                    {                        
                        CurrentItemIndex++;
                        _attachedCollectionView.ScrollTo(CurrentItemIndex, position: ScrollToPosition.Center, animate: true);
                    }
                    else
                    {                      
                        // Going back to the start is not animated, so the view jumps back instead
                        // of scrolling across every item.
                        CurrentItemIndex = 0;
                        _attachedCollectionView.ScrollTo(CurrentItemIndex, position: ScrollToPosition.Center, animate: false);
                    }
                    break;
                default:
                    break;
            }
        }

        protected override void OnDetachingFrom(CollectionView bindable)
        {
            _runTimer = false;

            base.OnDetachingFrom(bindable);
        }
    }
}
