/*
 * Steps an attached CarouselView forward one item on a repeating timer, going back to the first
 * item after the last. OnAttachedTo keeps the carousel and starts a timer that fires every Delay
 * milliseconds. Each tick runs ScrollCarousel to completion and keeps the timer alive while
 * _runTimer is true, and OnDetachingFrom clears that flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    public class AutoScrollCarouselBehavior<T> : Behavior<CarouselView>
    {
        private bool _runTimer;
        private CarouselView _attachedCarousel;

        public int Delay { get; set; }

        protected override void OnAttachedTo(CarouselView bindable)
        {
            base.OnAttachedTo(bindable);

            _runTimer = true;
            _attachedCarousel = bindable;

            Device.StartTimer(System.TimeSpan.FromMilliseconds(Delay),
              () =>
              {
                  ScrollCarousel().Wait();
                  return _runTimer;
              });
        }

        private async Task ScrollCarousel()
        {
            if (_attachedCarousel.ItemsSource == null) return;

            var itemsCount = ((IEnumerable<object>)_attachedCarousel.ItemsSource).Count();

            if (itemsCount == 0) return;

            // With three items, positions 0 and 1 advance by one and position 2 wraps to 0.
            if (_attachedCarousel.Position < (_attachedCarousel.ItemsSource as IEnumerable<T>).Count() - 1)
                _attachedCarousel.Position++;
            else
                _attachedCarousel.Position = 0;

            return;
        }

        protected override void OnDetachingFrom(CarouselView bindable)
        {
            _runTimer = false;

            base.OnDetachingFrom(bindable);
        }
    }
}
