/*
 * Works out a count for one of several numbered grid layouts of ViewportGrid, stores it in the
 * pageCount field and returns it. ComputeLayoutIndex returns a table value at once when
 * PreviousMode is zero. Otherwise it measures ViewportGrid twice, once raw and once divided by
 * ScaleX and ScaleY, and builds an anchor position shifted by gridOffset. It then subtracts a base
 * from the layout number and switches on the result. Case 0 may store the caller's index in
 * pageIndexes, cases 1 to 5 size cells from the scaled measurement, and cases 6 to 14 size them
 * from the raw one and call ComputeCellIndices twice. Nearly every count, divisor, offset and loop
 * bound is read from ConstantTable, so a layout's shape is set by table entries rather than by
 * literals.
 */
using System.Data;
using System.Net.Mail;
using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;
using System.Drawing.Printing;
using System.Windows.Media.Animation;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using System.Windows.Interop;
using UsbLibrary;
using App.Holders;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Gets its result from the pageCount field: every switch path assigns pageCount before the
        /// break, and the method returns that field, so callers and other members see the same
        /// number after the call. The one exception is the PreviousMode check below, which returns
        /// a table value and leaves pageCount untouched. The index parameter is used only by case
        /// 0; the default of -1 reaches the storing branch unless it happens to equal the table
        /// sentinel compared there.
        /// </summary>
        private int ComputeLayoutIndex(int layout, int index = -1)
        {
            // Declared at method level because the for loops of every case reuse it as their
            // counter. Each loop overwrites it with that loop's own start value. Case 0 and the
            // default path run no loop, so there it keeps this first value.
            int cell = ConstantTable.GetInt(2696);
            // This early exit comes before any measurement, so ViewportGrid is not read, position
            // is not built, and neither pageCount nor pageIndexes changes on this path. The caller
            // gets a table value instead of the current pageCount.
            if (PreviousMode == 0)
                return ConstantTable.GetInt(2700);
            // panelWidth and panelHeight keep the raw measurement of ViewportGrid, which the
            // layouts from case 6 on divide. Cases 1 to 5 divide the scaled pair below instead.
            int panelWidth = SingletonHolder28.Invoke(SingletonHolder682.Call(ViewportGrid));
            int panelHeight = SingletonHolder28.Invoke(Frost.Call(ViewportGrid));
            // The cast truncates toward zero after dividing by ScaleX. A measurement of 800 with
            // ScaleX 1.25 gives 640, and 801 also gives 640 because 640.8 is cut down. A ScaleX of
            // zero makes the double division infinite or NaN, and the unchecked cast to int then
            // yields an unspecified value rather than an exception.
            int scaledWidth = (int)(SingletonHolder402.Invoke(SingletonHolder682.Call(ViewportGrid)) / ScaleX);
            // Height is divided by ScaleY on its own, so with unequal scale factors the scaled
            // pair keeps a different aspect ratio from the raw pair above. For example, 600 with
            // ScaleY 1.5 gives 400.
            int scaledHeight = (int)(SingletonHolder402.Invoke(Frost.Call(ViewportGrid)) / ScaleY);
            // Starts from the default Point, with both coordinates zero, before the holder call
            // receives it by reference together with two table doubles.
            Point origin = default(Point);
            SingletonHolder212.Invoke(ref origin, ConstantTable.GetDouble(2704), ConstantTable.GetDouble(2712));
            // Every case below reads this anchor through the holder call and position.Y, so it has
            // to be computed before the switch. Moving this block into the cases would repeat the
            // ViewportGrid lookup.
            Point position = ValueHolder135.Call(ViewportGrid, origin);
            // Adds the matching gridOffset component, divided by ScaleX, to the anchor. This
            // mirrors the plain Y update on the next line but goes through holder calls on both
            // position and gridOffset.
            InstanceHolder46.Invoke(ref position, InstanceHolder008.Invoke(ref position) + InstanceHolder008.Invoke(ref gridOffset) / ScaleX);
            // Adds the grid offset scaled down by ScaleY. For example, gridOffset.Y of 30 with
            // ScaleY 1.5 moves position.Y by 20.
            position.Y = position.Y + gridOffset.Y / ScaleY;

            // These locals sit outside the switch because all switch sections share one
            // declaration space. Declaring cellWidth in each unbraced case would not compile.
            // cellIndex and firstCells are assigned only in some cases.
            int cellWidth;
            int cellHeight;
            int cellIndex;
            int[] firstCells;
            // The key is the layout number minus a table base. Only results from 0 to 14 have
            // their own case; anything else, negative numbers included, falls to default. A layout
            // equal to the base plus 6 selects case 6.
            switch (layout - ConstantTable.GetInt(2720))
            {
                case 0:
                    // The incoming index is tested against a table sentinel. Only when it differs
                    // is it written into pageIndexes, so passing the sentinel leaves the stored
                    // index unchanged.
                    if (index == ConstantTable.GetInt(2724))
                    {
                        // Reading the slot still needs pageIndexes to be non-null and the table
                        // position to be inside the array. Otherwise a NullReferenceException or
                        // IndexOutOfRangeException is thrown before pageCount is set.
                        int current = pageIndexes[ConstantTable.GetInt(2728)];
                    }
                    else
                    {
                        // Stores the caller's index at a fixed table position of the shared
                        // pageIndexes array. An out-of-range position throws
                        // IndexOutOfRangeException, and pageCount then keeps its previous value.
                        pageIndexes[ConstantTable.GetInt(2732)] = index;
                    }

                    // This is the number case 0 returns. Unlike the other cases, it does not
                    // depend on the measured size of ViewportGrid.
                    pageCount = ConstantTable.GetInt(2736);
                    InstanceHolder46.Invoke(ref position, InstanceHolder008.Invoke(ref position) + ConstantTable.GetDouble(2740));
                    position.Y = position.Y + ConstantTable.GetDouble(2748);
                    break;

                // Cases 1 to 5 share one shape. Each sets a fixed pageCount, divides the scaled
                // width and height by table divisors, and runs a single loop up to pageCount that
                // derives a column by modulo and a row by division. The cases differ only in which
                // table entries they read.
                case 1:
                    pageCount = ConstantTable.GetInt(2756);
                    // Integer division drops the remainder, so the cells can fall short of the
                    // full scaled width by up to one less than the divisor. A zero divisor from
                    // the table throws DivideByZeroException.
                    cellWidth = scaledWidth / ConstantTable.GetInt(2760);
                    cellHeight = scaledHeight / ConstantTable.GetInt(2764);
                    // The bound and step are re-evaluated on each pass, so ConstantTable.GetInt is
                    // called every iteration and the pageCount field is re-read each time. If
                    // pageCount is not above the start value, the body never runs. A step that is
                    // not positive would keep the loop from ending.
                    for (cell = ConstantTable.GetInt(2768); cell < pageCount; cell += ConstantTable.GetInt(2780))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        // Column and row use separate table divisors. They place cells in
                        // row-major order only when both entries hold the same value. With both
                        // divisors equal to 3, for example, cell 7 gives column 7 % 3 = 1 and row
                        // 7 / 3 = 2.
                        int column = cell % ConstantTable.GetInt(2772);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(2776);
                    }
                    break;

                // Same shape as case 1, with its own table entries for the count, both divisors
                // and the loop's start, step and grid width.
                case 2:
                    pageCount = ConstantTable.GetInt(2784);
                    cellWidth = scaledWidth / ConstantTable.GetInt(2788);
                    cellHeight = scaledHeight / ConstantTable.GetInt(2792);
                    for (cell = ConstantTable.GetInt(2796); cell < pageCount; cell += ConstantTable.GetInt(2808))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(2800);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(2804);
                    }
                    break;

                // Same shape as case 1, with its own entries. The cell size again comes from the
                // scaled pair, not the raw measurement.
                case 3:
                    pageCount = ConstantTable.GetInt(2812);
                    cellWidth = scaledWidth / ConstantTable.GetInt(2816);
                    cellHeight = scaledHeight / ConstantTable.GetInt(2820);
                    for (cell = ConstantTable.GetInt(2824); cell < pageCount; cell += ConstantTable.GetInt(2836))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(2828);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(2832);
                    }
                    break;

                // Same shape as case 1, reading its own table entries for count, divisors and loop
                // parameters.
                case 4:
                    pageCount = ConstantTable.GetInt(2840);
                    cellWidth = scaledWidth / ConstantTable.GetInt(2844);
                    cellHeight = scaledHeight / ConstantTable.GetInt(2848);
                    for (cell = ConstantTable.GetInt(2852); cell < pageCount; cell += ConstantTable.GetInt(2864))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(2856);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(2860);
                    }
                    break;

                // Last of the scaled-size cases. It follows case 1 exactly but with its own table
                // entries.
                case 5:
                    pageCount = ConstantTable.GetInt(2868);
                    cellWidth = scaledWidth / ConstantTable.GetInt(2872);
                    cellHeight = scaledHeight / ConstantTable.GetInt(2876);
                    for (cell = ConstantTable.GetInt(2880); cell < pageCount; cell += ConstantTable.GetInt(2892))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(2884);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(2888);
                    }
                    break;

                // From here on, each case body is braced so it can declare its own originX,
                // firstWidth and secondCells without clashing with the same names in other cases.
                // These cases subtract a table amount from the raw panel size before dividing, and
                // call ComputeCellIndices with the raw width and height.
                case 6:
                {
                    pageCount = ConstantTable.GetInt(2896);
                    // The subtraction happens before the division. If panelWidth is smaller than
                    // the subtracted amount, the result is negative, and C# integer division
                    // truncates toward zero, so -5 / 3 is -1 rather than -2.
                    cellWidth = (panelWidth - ConstantTable.GetInt(2900)) / ConstantTable.GetInt(2904);
                    cellHeight = (panelHeight - ConstantTable.GetInt(2908)) / ConstantTable.GetInt(2912);
                    // ComputeCellIndices gets a leading table value, the raw panel size and four
                    // more table values. The loops below index the returned array at table
                    // positions, so the array must be at least that long, or
                    // IndexOutOfRangeException is thrown.
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(2916), panelWidth, panelHeight, ConstantTable.GetInt(2920), ConstantTable.GetInt(2924), ConstantTable.GetInt(2928), ConstantTable.GetInt(2932));
                    // The anchor and the first cell's size are read once before the loops. Nothing
                    // in this case changes position, so every loop pass reads the same anchor
                    // values.
                    double originX = InstanceHolder008.Invoke(ref position);
                    int firstWidth = firstCells[ConstantTable.GetInt(2936)];
                    double originY = position.Y;
                    int firstHeight = firstCells[ConstantTable.GetInt(2940)];
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(2944), panelWidth, panelHeight, ConstantTable.GetInt(2948), ConstantTable.GetInt(2952), ConstantTable.GetInt(2956), ConstantTable.GetInt(2960));
                    // The first block ends at its own table limit, not at pageCount. The second
                    // loop below covers the rest, up to pageCount.
                    for (cell = ConstantTable.GetInt(2964); cell < ConstantTable.GetInt(2988); cell += ConstantTable.GetInt(2984))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(2968)];
                        double y = position.Y;
                        // Row and rowSpan both divide the raw counter, each by its own table
                        // entry, so they agree only when those entries match.
                        int row = cell / ConstantTable.GetInt(2972);
                        int height = firstCells[ConstantTable.GetInt(2976)];
                        int rowSpan = cell / ConstantTable.GetInt(2980);
                    }
                    // The second block starts at its own table value rather than where the first
                    // loop stopped. Whether the two blocks meet, overlap or leave a gap depends on
                    // the table. Only this final block is bounded by pageCount.
                    for (cell = ConstantTable.GetInt(2992); cell < pageCount; cell += ConstantTable.GetInt(3012))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        // Column and columnSpan are both taken modulo separate table entries of
                        // the unshifted counter. This block computes no row.
                        int column = cell % ConstantTable.GetInt(2996);
                        int width = firstCells[ConstantTable.GetInt(3000)];
                        int columnSpan = cell % ConstantTable.GetInt(3004);
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3008)];
                    }
                    break;
                }

                // Like case 6, this sets pageCount and the cell size before calling
                // ComputeCellIndices. Its fixed-size block comes first, and the anchor is read
                // between the two loops.
                case 7:
                {
                    pageCount = ConstantTable.GetInt(3016);
                    cellWidth = (panelWidth - ConstantTable.GetInt(3020)) / ConstantTable.GetInt(3024);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3028)) / ConstantTable.GetInt(3032);
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3036), panelWidth, panelHeight, ConstantTable.GetInt(3040), ConstantTable.GetInt(3044), ConstantTable.GetInt(3048), ConstantTable.GetInt(3052));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3056), panelWidth, panelHeight, ConstantTable.GetInt(3060), ConstantTable.GetInt(3064), ConstantTable.GetInt(3068), ConstantTable.GetInt(3072));
                    // This block does no column or row arithmetic. Every pass reads the same two
                    // table positions of firstCells for width and height.
                    for (cell = ConstantTable.GetInt(3076); cell < ConstantTable.GetInt(3092); cell += ConstantTable.GetInt(3088))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3080)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3084)];
                    }
                    double originX = InstanceHolder008.Invoke(ref position);
                    int firstWidth = firstCells[ConstantTable.GetInt(3096)];
                    double originY = position.Y;
                    int firstHeight = firstCells[ConstantTable.GetInt(3100)];
                    for (cell = ConstantTable.GetInt(3104); cell < pageCount; cell += ConstantTable.GetInt(3136))
                    {
                        // Subtracting a table offset rebases the counter, so the modulo and
                        // division work on a position inside this block. If the offset equals the
                        // loop's start value, the first pass gives cellIndex 0.
                        cellIndex = cell - ConstantTable.GetInt(3108);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3112);
                        int width = firstCells[ConstantTable.GetInt(3116)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3120);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(3124);
                        int height = firstCells[ConstantTable.GetInt(3128)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(3132);
                    }
                    break;
                }

                // Unlike cases 6 and 7, this case calls ComputeCellIndices before it assigns
                // pageCount and the cell size. The loops that follow still run only after all of
                // these are set.
                case 8:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3140), panelWidth, panelHeight, ConstantTable.GetInt(3144), ConstantTable.GetInt(3148), ConstantTable.GetInt(3152), ConstantTable.GetInt(3156));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3160), panelWidth, panelHeight, ConstantTable.GetInt(3164), ConstantTable.GetInt(3168), ConstantTable.GetInt(3172), ConstantTable.GetInt(3176));
                    pageCount = ConstantTable.GetInt(3180);
                    cellWidth = (panelWidth - ConstantTable.GetInt(3184)) / ConstantTable.GetInt(3188);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3192)) / ConstantTable.GetInt(3196);
                    double originX = InstanceHolder008.Invoke(ref position);
                    int firstWidth = firstCells[ConstantTable.GetInt(3200)];
                    double originY = position.Y;
                    int firstHeight = firstCells[ConstantTable.GetInt(3204)];
                    // A fixed-size block bounded by its own table limit. Width and height come
                    // from fixed firstCells positions.
                    for (cell = ConstantTable.GetInt(3208); cell < ConstantTable.GetInt(3224); cell += ConstantTable.GetInt(3220))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3212)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3216)];
                    }
                    // The closing block runs up to pageCount and computes only a column and column
                    // span from the raw counter.
                    for (cell = ConstantTable.GetInt(3228); cell < pageCount; cell += ConstantTable.GetInt(3248))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(3232);
                        int width = firstCells[ConstantTable.GetInt(3236)];
                        int columnSpan = cell % ConstantTable.GetInt(3240);
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3244)];
                    }
                    break;
                }

                // Same setup order as case 8. The fixed-size block comes first, followed by a
                // shifted block that computes both column and row.
                case 9:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3252), panelWidth, panelHeight, ConstantTable.GetInt(3256), ConstantTable.GetInt(3260), ConstantTable.GetInt(3264), ConstantTable.GetInt(3268));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3272), panelWidth, panelHeight, ConstantTable.GetInt(3276), ConstantTable.GetInt(3280), ConstantTable.GetInt(3284), ConstantTable.GetInt(3288));
                    pageCount = ConstantTable.GetInt(3292);
                    cellWidth = (panelWidth - ConstantTable.GetInt(3296)) / ConstantTable.GetInt(3300);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3304)) / ConstantTable.GetInt(3308);
                    for (cell = ConstantTable.GetInt(3312); cell < ConstantTable.GetInt(3328); cell += ConstantTable.GetInt(3324))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3316)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3320)];
                    }
                    for (cell = ConstantTable.GetInt(3332); cell < pageCount; cell += ConstantTable.GetInt(3364))
                    {
                        // This case adds its table offset rather than subtracting it, so its
                        // column and row arithmetic runs on a counter moved forward. With an
                        // offset of 2, for example, cell 0 is treated as position 2.
                        cellIndex = cell + ConstantTable.GetInt(3336);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3340);
                        int width = firstCells[ConstantTable.GetInt(3344)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3348);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(3352);
                        int height = firstCells[ConstantTable.GetInt(3356)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(3360);
                    }
                    break;
                }

                // The only case with three blocks: a full column and row block, then a fixed-size
                // block, then a column-only block bounded by pageCount.
                case 10:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3368), panelWidth, panelHeight, ConstantTable.GetInt(3372), ConstantTable.GetInt(3376), ConstantTable.GetInt(3380), ConstantTable.GetInt(3384));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3388), panelWidth, panelHeight, ConstantTable.GetInt(3392), ConstantTable.GetInt(3396), ConstantTable.GetInt(3400), ConstantTable.GetInt(3404));
                    pageCount = ConstantTable.GetInt(3408);
                    cellWidth = (panelWidth - ConstantTable.GetInt(3412)) / ConstantTable.GetInt(3416);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3420)) / ConstantTable.GetInt(3424);
                    // The first block uses the raw counter for all four divisions and modulos.
                    // Each of them reads its own table entry.
                    for (cell = ConstantTable.GetInt(3428); cell < ConstantTable.GetInt(3460); cell += ConstantTable.GetInt(3456))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(3432);
                        int width = firstCells[ConstantTable.GetInt(3436)];
                        int columnSpan = cell % ConstantTable.GetInt(3440);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(3444);
                        int height = firstCells[ConstantTable.GetInt(3448)];
                        int rowSpan = cell / ConstantTable.GetInt(3452);
                    }
                    // This middle block does no grid arithmetic and ends at its own table limit.
                    // Its start value sets where the third block's range begins to matter.
                    for (cell = ConstantTable.GetInt(3464); cell < ConstantTable.GetInt(3480); cell += ConstantTable.GetInt(3476))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3468)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3472)];
                    }
                    for (cell = ConstantTable.GetInt(3484); cell < pageCount; cell += ConstantTable.GetInt(3504))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(3488);
                        int width = firstCells[ConstantTable.GetInt(3492)];
                        int columnSpan = cell % ConstantTable.GetInt(3496);
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3500)];
                    }
                    break;
                }

                // Two blocks, both rebased by subtracting a table offset. The first ends at a
                // table limit and the second at pageCount, and each uses its own offset and
                // divisors.
                case 11:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3508), panelWidth, panelHeight, ConstantTable.GetInt(3512), ConstantTable.GetInt(3516), ConstantTable.GetInt(3520), ConstantTable.GetInt(3524));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3528), panelWidth, panelHeight, ConstantTable.GetInt(3532), ConstantTable.GetInt(3536), ConstantTable.GetInt(3540), ConstantTable.GetInt(3544));
                    pageCount = ConstantTable.GetInt(3548);
                    cellWidth = (panelWidth - ConstantTable.GetInt(3552)) / ConstantTable.GetInt(3556);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3560)) / ConstantTable.GetInt(3564);
                    double originX = InstanceHolder008.Invoke(ref position);
                    int firstWidth = firstCells[ConstantTable.GetInt(3568)];
                    double originY = position.Y;
                    int firstHeight = firstCells[ConstantTable.GetInt(3572)];
                    // Column and row are computed from the rebased index, not from the counter, so
                    // changing the offset moves every cell in this block.
                    for (cell = ConstantTable.GetInt(3576); cell < ConstantTable.GetInt(3612); cell += ConstantTable.GetInt(3608))
                    {
                        cellIndex = cell - ConstantTable.GetInt(3580);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3584);
                        int width = firstCells[ConstantTable.GetInt(3588)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3592);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(3596);
                        int height = firstCells[ConstantTable.GetInt(3600)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(3604);
                    }
                    // The closing block has its own offset. Its rebased positions are independent
                    // of the previous block's, even when both blocks read the same firstCells
                    // entries.
                    for (cell = ConstantTable.GetInt(3616); cell < pageCount; cell += ConstantTable.GetInt(3648))
                    {
                        cellIndex = cell - ConstantTable.GetInt(3620);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3624);
                        int width = firstCells[ConstantTable.GetInt(3628)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3632);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(3636);
                        int height = firstCells[ConstantTable.GetInt(3640)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(3644);
                    }
                    break;
                }

                // Sized like cases 6 to 11, but a table amount is added after the division, and
                // the closing block shifts only some of its cells.
                case 12:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3652), panelWidth, panelHeight, ConstantTable.GetInt(3656), ConstantTable.GetInt(3660), ConstantTable.GetInt(3664), ConstantTable.GetInt(3668));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3672), panelWidth, panelHeight, ConstantTable.GetInt(3676), ConstantTable.GetInt(3680), ConstantTable.GetInt(3684), ConstantTable.GetInt(3688));
                    pageCount = ConstantTable.GetInt(3692);
                    // Division binds tighter than addition, so this is ((panelWidth − a) / b) + c,
                    // and the added amount is not divided. This is the only case that enlarges the
                    // cell size this way.
                    cellWidth = (panelWidth - ConstantTable.GetInt(3696)) / ConstantTable.GetInt(3700) + ConstantTable.GetInt(3704);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3708)) / ConstantTable.GetInt(3712) + ConstantTable.GetInt(3716);
                    double originX = InstanceHolder008.Invoke(ref position);
                    int firstWidth = firstCells[ConstantTable.GetInt(3720)];
                    double originY = position.Y;
                    int firstHeight = firstCells[ConstantTable.GetInt(3724)];
                    for (cell = ConstantTable.GetInt(3728); cell < ConstantTable.GetInt(3764); cell += ConstantTable.GetInt(3760))
                    {
                        cellIndex = cell - ConstantTable.GetInt(3732);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3736);
                        int width = firstCells[ConstantTable.GetInt(3740)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3744);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(3748);
                        int height = firstCells[ConstantTable.GetInt(3752)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(3756);
                    }
                    // The closing block runs up to pageCount and decides cell by cell whether to
                    // shift the index used for the column.
                    for (cell = ConstantTable.GetInt(3768); cell < pageCount; cell += ConstantTable.GetInt(3804))
                    {
                        // Counters at or above a table threshold are moved by an offset, and those
                        // below it keep their value. The column arithmetic therefore jumps at the
                        // threshold.
                        if (cell >= ConstantTable.GetInt(3772))
                        {
                            cellIndex = cell + ConstantTable.GetInt(3776);
                        }
                        else
                        {
                            cellIndex = cell;
                        }
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3780);
                        int width = firstCells[ConstantTable.GetInt(3784)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3788);
                        double y = position.Y;
                        // Row and rowSpan divide the unshifted counter, while column and
                        // columnSpan use the shifted index. Changing the threshold or offset moves
                        // cells horizontally only, never between rows.
                        int row = cell / ConstantTable.GetInt(3792);
                        int height = firstCells[ConstantTable.GetInt(3796)];
                        int rowSpan = cell / ConstantTable.GetInt(3800);
                    }
                    break;
                }

                // The most complex case, with six blocks. Two of them remap single counters before
                // use, three read fixed firstCells entries only, and the last runs up to pageCount
                // with column arithmetic.
                case 13:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(3808), panelWidth, panelHeight, ConstantTable.GetInt(3812), ConstantTable.GetInt(3816), ConstantTable.GetInt(3820), ConstantTable.GetInt(3824));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(3828), panelWidth, panelHeight, ConstantTable.GetInt(3832), ConstantTable.GetInt(3836), ConstantTable.GetInt(3840), ConstantTable.GetInt(3844));
                    pageCount = ConstantTable.GetInt(3848);
                    cellWidth = (panelWidth - ConstantTable.GetInt(3852)) / ConstantTable.GetInt(3856);
                    cellHeight = (panelHeight - ConstantTable.GetInt(3860)) / ConstantTable.GetInt(3864);
                    for (cell = ConstantTable.GetInt(3868); cell < ConstantTable.GetInt(3892); cell += ConstantTable.GetInt(3888))
                    {
                        // Compared against a literal zero, not a table value, so only the very
                        // first counter takes the second offset. Every later counter uses the
                        // first.
                        if (cell != 0)
                        {
                            cellIndex = cell + ConstantTable.GetInt(3872);
                        }
                        else
                        {
                            cellIndex = cell + ConstantTable.GetInt(3876);
                        }
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3880)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3884)];
                    }
                    for (cell = ConstantTable.GetInt(3896); cell < ConstantTable.GetInt(3920); cell += ConstantTable.GetInt(3916))
                    {
                        // Exactly one counter, the one equal to the table value, is moved down by
                        // a table amount. All the others pass through unchanged.
                        if (cell == ConstantTable.GetInt(3900))
                        {
                            cellIndex = cell - ConstantTable.GetInt(3904);
                        }
                        else
                        {
                            cellIndex = cell;
                        }
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3908)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3912)];
                    }
                    for (cell = ConstantTable.GetInt(3924); cell < ConstantTable.GetInt(3952); cell += ConstantTable.GetInt(3948))
                    {
                        // Rebased by a table offset, then reduced by modulo for column and column
                        // span. This block computes no row.
                        cellIndex = cell - ConstantTable.GetInt(3928);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(3932);
                        int width = firstCells[ConstantTable.GetInt(3936)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(3940);
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3944)];
                    }
                    // A fixed-size block with its own start, step and limit. Every pass reads the
                    // same two firstCells positions.
                    for (cell = ConstantTable.GetInt(3956); cell < ConstantTable.GetInt(3972); cell += ConstantTable.GetInt(3968))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3960)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3964)];
                    }
                    // Another fixed-size block with separate table entries. Its range is
                    // independent of the block above.
                    for (cell = ConstantTable.GetInt(3976); cell < ConstantTable.GetInt(3992); cell += ConstantTable.GetInt(3988))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int width = firstCells[ConstantTable.GetInt(3980)];
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(3984)];
                    }
                    // The closing block is bounded by pageCount and uses the raw counter for
                    // column and column span.
                    for (cell = ConstantTable.GetInt(3996); cell < pageCount; cell += ConstantTable.GetInt(4016))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(4000);
                        int width = firstCells[ConstantTable.GetInt(4004)];
                        int columnSpan = cell % ConstantTable.GetInt(4008);
                        double y = position.Y;
                        int height = firstCells[ConstantTable.GetInt(4012)];
                    }
                    break;
                }

                // Four blocks. The first two use the raw counter for full column and row
                // arithmetic. The anchor is read between them and the last two, which rebase the
                // counter by subtracting table offsets.
                case 14:
                {
                    firstCells = ComputeCellIndices(ConstantTable.GetInt(4020), panelWidth, panelHeight, ConstantTable.GetInt(4024), ConstantTable.GetInt(4028), ConstantTable.GetInt(4032), ConstantTable.GetInt(4036));
                    int[] secondCells = ComputeCellIndices(ConstantTable.GetInt(4040), panelWidth, panelHeight, ConstantTable.GetInt(4044), ConstantTable.GetInt(4048), ConstantTable.GetInt(4052), ConstantTable.GetInt(4056));
                    pageCount = ConstantTable.GetInt(4060);
                    cellWidth = (panelWidth - ConstantTable.GetInt(4064)) / ConstantTable.GetInt(4068);
                    cellHeight = (panelHeight - ConstantTable.GetInt(4072)) / ConstantTable.GetInt(4076);
                    for (cell = ConstantTable.GetInt(4080); cell < ConstantTable.GetInt(4112); cell += ConstantTable.GetInt(4108))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(4084);
                        int width = firstCells[ConstantTable.GetInt(4088)];
                        int columnSpan = cell % ConstantTable.GetInt(4092);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(4096);
                        int height = firstCells[ConstantTable.GetInt(4100)];
                        int rowSpan = cell / ConstantTable.GetInt(4104);
                    }
                    // Same arithmetic as the first block, but with its own start, limit and
                    // divisors.
                    for (cell = ConstantTable.GetInt(4116); cell < ConstantTable.GetInt(4148); cell += ConstantTable.GetInt(4144))
                    {
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cell % ConstantTable.GetInt(4120);
                        int width = firstCells[ConstantTable.GetInt(4124)];
                        int columnSpan = cell % ConstantTable.GetInt(4128);
                        double y = position.Y;
                        int row = cell / ConstantTable.GetInt(4132);
                        int height = firstCells[ConstantTable.GetInt(4136)];
                        int rowSpan = cell / ConstantTable.GetInt(4140);
                    }
                    // The anchor and first-cell size are read here, after the two unshifted
                    // blocks. Position is not changed in this case, so moving this read does not
                    // alter the values it gets.
                    double originX = InstanceHolder008.Invoke(ref position);
                    int firstWidth = firstCells[ConstantTable.GetInt(4152)];
                    double originY = position.Y;
                    int firstHeight = firstCells[ConstantTable.GetInt(4156)];
                    // Rebased block ending at a table limit. Column and row come from cellIndex,
                    // not from the counter.
                    for (cell = ConstantTable.GetInt(4160); cell < ConstantTable.GetInt(4196); cell += ConstantTable.GetInt(4192))
                    {
                        cellIndex = cell - ConstantTable.GetInt(4164);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(4168);
                        int width = firstCells[ConstantTable.GetInt(4172)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(4176);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(4180);
                        int height = firstCells[ConstantTable.GetInt(4184)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(4188);
                    }
                    // The closing rebased block runs up to pageCount with its own offset, so its
                    // positions do not continue from the previous block's.
                    for (cell = ConstantTable.GetInt(4200); cell < pageCount; cell += ConstantTable.GetInt(4232))
                    {
                        cellIndex = cell - ConstantTable.GetInt(4204);
                        double x = InstanceHolder008.Invoke(ref position);
                        int column = cellIndex % ConstantTable.GetInt(4208);
                        int width = firstCells[ConstantTable.GetInt(4212)];
                        int columnSpan = cellIndex % ConstantTable.GetInt(4216);
                        double y = position.Y;
                        int row = cellIndex / ConstantTable.GetInt(4220);
                        int height = firstCells[ConstantTable.GetInt(4224)];
                        int rowSpan = cellIndex / ConstantTable.GetInt(4228);
                    }
                    break;
                }

                // Any key outside 0 to 14 ends here. It sets pageCount from the table without
                // touching pageIndexes or calling ComputeCellIndices, so an unknown layout number
                // still yields a defined count.
                default:
                    pageCount = ConstantTable.GetInt(4236);
                    break;
            }
            // Returns the field rather than a local, so the value given back always equals what
            // pageCount holds once the call has finished.
            return pageCount;
        }
    }
}
