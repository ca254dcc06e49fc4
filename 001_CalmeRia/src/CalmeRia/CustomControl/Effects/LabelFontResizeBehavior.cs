/*
 * Shrinks a label's font whenever its size changes, while its height minus top and bottom padding
 * exceeds 1.5 times the font size.
 */
using System;

using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    class LabelFontResizeBehavior :Behavior<Label>
    {
        protected override void OnAttachedTo(Label bindable)
        {
            base.OnAttachedTo(bindable);
            // The handler is hooked to SizeChanged and unhooked on detach, so resizing stops after
            // detach.
            bindable.SizeChanged += Bindable_TextChanged;
        }

        protected override void OnDetachingFrom(Label bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.SizeChanged -= Bindable_TextChanged;
        }

        void Bindable_TextChanged(object sender, EventArgs e)
        {
            var lbl = sender as Label;
            // Example: FontSize 20 and no padding gives a limit of 30, so a height of 32 triggers
            // a shrink.
            bool heightIsToLarge = lbl.Height - lbl.Padding.Top - lbl.Padding.Bottom > lbl.FontSize * 1.5; // we want bigger than 150% of the fontsize of the padded height
            if (heightIsToLarge)
            {
                // Each size change shrinks by one 0.3 step only, e.g. 20 to 19.7.
                lbl.FontSize -= .3;
            }

        }
    }
}
