/*
 * Turns a DateTime into a delimited string of its date and time parts, ordered by a type code.
 * When input is 12 the hour is taken straight from the DateTime. Otherwise the hour goes through
 * BuildLabelParts, whose second and third elements supply the hour and a suffix.
 */
using System;
using MahApps.Metro.Controls;
using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
            private string FormatDateParts(DateTime timeinput, int type, int input)
            {
                string result = "";
                string year;
                string month;
                string day;
                string minutes;
                string second;
                string hour;
                string ap = "";
                string[] timem;
                int hournumber;
                int yearnumber = timeinput.Year;
                // Convert.ToString adds no zero padding, so minute 7 becomes "7", not "07".
                year = Convert.ToString(yearnumber);
                month = Convert.ToString(timeinput.Month);
                day = Convert.ToString(timeinput.Day);
                minutes = Convert.ToString(timeinput.Minute);
                second = Convert.ToString(timeinput.Second);

                // Only exactly 12 keeps the raw 0–23 Hour and leaves ap empty; any other value
                // goes through BuildLabelParts.
                if (input == Convert.ToInt32("12"))
                {
                    hour = Convert.ToString(timeinput.Hour);
                }
                else
                {
                    hournumber = timeinput.Hour;
                    // The returned array needs at least three elements, since indexes 1 and 2 are
                    // read.
                    timem = BuildLabelParts(Convert.ToString(hournumber));
                    int hournumber2 = Convert.ToInt32("8");
                    // TryParse always overwrites the preset 8, leaving 0 when timem[1] is not an
                    // integer.
                    bool bresult = Int32.TryParse(timem[1], out hournumber2);
                    ap = timem[2];
                    hour = Convert.ToString(hournumber2);
                }

                // Type 1 orders month,day,year; type 2 day,month,year; any other value
                // year,month,day.
                switch (type)
                {
                    case 1:
                        // Commas separate fields and semicolons separate groups, so 9:07:04 with
                        // input 12 ends in ";9,7,4;" followed by the empty ap.
                        string[] fn =
                        {
                            month, ",", day, ",", year, ";", hour, ",", minutes, ",", second, ";", ap
                        };
                        result = String.Concat(fn);
                        break;
                    case 2:
                        string[] fn2=
                        {
                            day, ",", month, ",", year, ";", hour, ",", minutes, ",", second, ";", ap
                        };
                        result = String.Concat(fn2);
                        break;
                    default:
                        string[] fn3=
                        {
                            year, ",", month, ",", day, ";", hour, ",", minutes, ",", second, ";", ap
                        };
                        result = String.Concat(fn3);
                        break;
                }

                return result;
            }
    }
}
