/*
 * Event data carrying a target calendar month and whether scrolling there should animate.
 */
using CalmeRia.Model;
using System;
namespace CalmeRia.ViewModel
{
  public class ScrollableDatePickerScrollToMonthEventArgs : EventArgs
  {
    public CalendarMonthModel month;
    public bool animate;

    public ScrollableDatePickerScrollToMonthEventArgs()
    {
    }
  }
}
