/*
 * Builds a month calendar layout: each time the binding context changes, it removes previously
 * added day cells and places one day cell per entry of the bound month model into seven grid
 * columns. Placement starts at row 2, the first day's column comes from its weekday abbreviation,
 * and cells wrap row by row.
 */
namespace CalmeRia.Views.Templates
{
using CalmeRia.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CalendarMonthTemplate : ContentView
{
    public CalendarMonthTemplate()
	{
		InitializeComponent ();
            }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        SetupCalendarMonthUI();
    }

    private void SetupCalendarMonthUI()
    {
        // Height follows the parent's width, keeping the container square.
        RelativeLayout.SetHeightConstraint(ContentContainer, Constraint.RelativeToParent(p => p.Width));

        var currentRow = 2;
        var currentColumn = 0;

        // Walking backwards keeps RemoveAt from shifting unvisited indices; only day cells go,
        // other children stay.
        for (var i = ContentContainer.Children.Count - 1; i >= 0; i--)
        {
            if (ContentContainer.Children[i] is CalendarDayTemplate)
                ContentContainer.Children.RemoveAt(i);
        }

        var model = (CalendarMonthModel)this.BindingContext;
        if (model == null)
            return;

        foreach (var day in model.Days)
        {
            var dayTemplate = new CalendarDayTemplate();
            dayTemplate.BindingContext = day;

            // Only day "1" repositions the column: a month starting "Wed" puts day 1 in column 3
            // and day 5 in column 0 of row 3.
            if (day.DayNumber == "1")
                currentColumn = this.DetermineCalendarMonthStartingColumn(day.DayName);

            ContentContainer.Children.Add(dayTemplate);
            Grid.SetRow(dayTemplate, currentRow);
            Grid.SetColumn(dayTemplate, currentColumn);

            currentColumn++;

            // After row 7 fills, the loop stops, so rows 2–7 hold at most 42 cells and later days
            // are dropped.
            if (currentColumn >= 7)
            {
                if (currentRow < 7)
                {
                    currentColumn = 0;
                    currentRow++;
                }
                else
                {
                    break;
                }
            }
        }
    }

    int DetermineCalendarMonthStartingColumn(string dayName)
    {
        switch (dayName)
        {
            case "Sun": return 0;
            case "Mon": return 1;
            case "Tue": return 2;
            case "Wed": return 3;
            case "Thu": return 4;
            case "Fri": return 5;
            case "Sat": return 6;
            // Unrecognized names fall back to Sunday's column.
            default: return 0;
        }
    }
}
}
