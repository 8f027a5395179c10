/*
 * BuildPatternPoints turns a layout number into placements for entries of Rects and returns the
 * upper bound of the entries it wrote. It first reads two sizes from overlayCanvas and derives a
 * base point from mainGrid2 and Origin. A switch on the layout offset then writes a point and two
 * size values into each used Rects element. Offsets 0 to 5 divide the scale-reduced sizes into
 * equal cells and also push scaled sizes onto Borders. Offsets 6 to 14 instead take their measures
 * from ComputeGridCells on the unscaled values and leave Borders untouched. The bound is stored in
 * the dragIndex field and returned, so callers and later readers of the field see the same value.
 */
using MahApps.Metro.Controls;
using Singletons;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Returns the value left in dragIndex, which is also the exclusive bound of the last loop
        /// in most cases. Rects, and in the first six cases Borders, must therefore hold at least
        /// that many elements, or indexing throws IndexOutOfRangeException. Only the single-entry
        /// case looks at channel.
        /// </summary>
        private int BuildPatternPoints(int layout, int channel = -1)
        {
            int index;
            // Early exit before anything is measured or written. With pendingIndex at zero,
            // dragIndex, Rects, Borders and ChannelFlags keep what they held, and the caller
            // receives GetInt(196) rather than the field.
            if (pendingIndex == 0)
            {
                return IntConstants.GetInt(196);
            }
            // These two integers come from overlayCanvas through ExtentProbe and Thicket and pass
            // through Beacon. They stay unscaled, and only the cases from offset 6 on read them,
            // as input to ComputeGridCells.
            int canvasWidth = Beacon.Invoke(ExtentProbe.Apply(overlayCanvas));
            int canvasHeight = Beacon.Invoke(Thicket.Apply(overlayCanvas));
            // The same canvas values, read through ValueRelay, are divided by scaleX and scaleY
            // and then truncated toward zero by the int cast. For example, 1001 / 1.5 = 667.33
            // becomes 667. Offsets 0 to 5 build their cells from these reduced values, and a zero
            // scale leaves no meaningful integer here.
            int scaledWidth = (int)(ValueRelay.Invoke(ExtentProbe.Apply(overlayCanvas)) / scaleX);
            int scaledHeight = (int)(ValueRelay.Invoke(Thicket.Apply(overlayCanvas)) / scaleY);
            // anchor starts as the default point and is filled through PointRelay by ref, so the
            // two doubles land in this local itself rather than in a copy. It is then handed with
            // mainGrid2 to OnyxSentinel, whose result is the base point every case places entries
            // relative to.
            System.Windows.Point anchor = default(System.Windows.Point);
            PointRelay.Invoke(ref anchor, IntConstants.GetDouble(212), IntConstants.GetDouble(220));
            System.Windows.Point topLeft = OnyxSentinel.Apply(mainGrid2, anchor);
            // The value SingletonHolder018 reads from topLeft gets the value it reads from Origin
            // added, after that is divided by scaleX; for example, 30 with scaleX 1.5 adds 20.
            // Both reads happen before CoordRelay runs, so the stored value builds on the old one.
            // The next line does the same through VioletSlot, SingletonHolder02 and scaleY.
            CoordRelay.Invoke(ref topLeft, SingletonHolder018.Invoke(ref topLeft) + SingletonHolder018.Invoke(ref Origin) / scaleX);
            SingletonHolder02.Invoke(ref topLeft, VioletSlot.Invoke(ref topLeft) + VioletSlot.Invoke(ref Origin) / scaleY);
            int cellWidth;
            int cellHeight;
            double x;
            double y;
            // slot is a shifted copy of index used for the column and row arithmetic in some
            // grids, while the Rects element is still picked by index itself.
            int slot;
            // cells holds the array returned by the first ComputeGridCells call of a case; later
            // lines read its elements through constant keys, and each key must lie within its
            // length.
            int[] cells;
            int channelIndex;
            // The switch works on the layout relative to GetInt(228), so the cases are offsets 0
            // to 14. Any other difference, negative ones included, falls through to default.
            switch (layout - IntConstants.GetInt(228))
            {
                // Single-entry case: only one Rects and one Borders element is written, chosen
                // from channel or from the value kept in ChannelFlags.
                case 0:
                    // When channel equals GetInt(232), the value kept in ChannelFlags at key
                    // GetInt(236) is reused. Any other channel is used directly and written to
                    // ChannelFlags at key GetInt(240). A later call picks it up only if those two
                    // keys resolve to the same position. The chosen value indexes Rects and
                    // Borders without a range check, so it must lie within both.
                    if (channel == IntConstants.GetInt(232))
                    {
                        channelIndex = ChannelFlags[IntConstants.GetInt(236)];
                    }
                    else
                    {
                        channelIndex = channel;
                        ChannelFlags[IntConstants.GetInt(240)] = channel;
                    }
                    // dragIndex gets its own constant here, independent of channelIndex, so the
                    // returned value does not reveal which slot was written.
                    dragIndex = IntConstants.GetInt(244);
                    // These two extra shifts apply only in this case and only to the local
                    // topLeft, on top of the Origin adjustment made above.
                    CoordRelay.Invoke(ref topLeft, SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetDouble(248));
                    SingletonHolder02.Invoke(ref topLeft, VioletSlot.Invoke(ref topLeft) + IntConstants.GetDouble(256));
                    // The point goes into the chosen Rects element by ref, so the call acts on the
                    // array element itself rather than on a copy.
                    SingletonHolder1252.Invoke(ref Rects[channelIndex], topLeft);
                    // Borders gets the reduced sizes multiplied back by the scale. Because of the
                    // earlier truncation, the product can fall short of the raw reading: 667 * 1.5
                    // = 1000.5 against an original 1001.
                    FontSizeSetter.Apply(Borders[channelIndex], scaledWidth * scaleX);
                    SingletonHolder0342.Apply(Borders[channelIndex], scaledHeight * scaleY);
                    // Rects gets scaledWidth and scaledHeight themselves, unmultiplied. Rects and
                    // Borders therefore hold the same measure, one divided by the scale and one
                    // multiplied back.
                    LumenAnchor.Invoke(ref Rects[channelIndex], scaledWidth);
                    SingletonHolder146.Invoke(ref Rects[channelIndex], scaledHeight);
                    break;
                // Offsets 1 to 5 share one pattern and differ only in their constants. The reduced
                // size is split into cells by integer division, and entries from the loop start up
                // to dragIndex are placed by column and row.
                case 1:
                    dragIndex = IntConstants.GetInt(264);
                    // Integer division drops the remainder, so the grid can stop a few units short
                    // of the full span. For example, 667 split two ways gives 333, leaving one
                    // unit unused at the far edge.
                    cellWidth = scaledWidth / IntConstants.GetInt(268);
                    cellHeight = scaledHeight / IntConstants.GetInt(272);
                    // The bound is re-read from dragIndex on each pass, but nothing in the body
                    // changes it, so the loop stops at the value set just above.
                    for (index = IntConstants.GetInt(276); index < dragIndex; index += IntConstants.GetInt(288))
                    {
                        // Column and row come from index % and index / with separate constant
                        // divisors. With both at 3, index 4 lands in column 1, row 1, so its point
                        // is topLeft plus one cell width and one cell height. Cells here touch
                        // with no gap term, unlike the cases from offset 6 on.
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(280) * cellWidth;
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(284) * cellHeight;
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        // As in the single-entry case, Borders receive the cell sizes multiplied
                        // by the scale (333 * 1.5 = 499.5), while Rects below receive the
                        // unmultiplied cell sizes.
                        FontSizeSetter.Apply(Borders[index], cellWidth * scaleX);
                        SingletonHolder0342.Apply(Borders[index], cellHeight * scaleY);
                        LumenAnchor.Invoke(ref Rects[index], cellWidth);
                        SingletonHolder146.Invoke(ref Rects[index], cellHeight);
                    }
                    break;
                // Same grid pattern as offset 1, with its own count, divisors and step.
                case 2:
                    dragIndex = IntConstants.GetInt(292);
                    cellWidth = scaledWidth / IntConstants.GetInt(296);
                    cellHeight = scaledHeight / IntConstants.GetInt(ReconnectIntervalSeconds);
                    for (index = IntConstants.GetInt(304); index < dragIndex; index += IntConstants.GetInt(316))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(308) * cellWidth;
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(312) * cellHeight;
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        FontSizeSetter.Apply(Borders[index], cellWidth * scaleX);
                        SingletonHolder0342.Apply(Borders[index], cellHeight * scaleY);
                        LumenAnchor.Invoke(ref Rects[index], cellWidth);
                        SingletonHolder146.Invoke(ref Rects[index], cellHeight);
                    }
                    break;
                // Same grid pattern as offset 1, with its own constants.
                case 3:
                    dragIndex = IntConstants.GetInt(320);
                    cellWidth = scaledWidth / IntConstants.GetInt(324);
                    cellHeight = scaledHeight / IntConstants.GetInt(328);
                    for (index = IntConstants.GetInt(332); index < dragIndex; index += IntConstants.GetInt(344))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(336) * cellWidth;
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(340) * cellHeight;
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        FontSizeSetter.Apply(Borders[index], cellWidth * scaleX);
                        SingletonHolder0342.Apply(Borders[index], cellHeight * scaleY);
                        LumenAnchor.Invoke(ref Rects[index], cellWidth);
                        SingletonHolder146.Invoke(ref Rects[index], cellHeight);
                    }
                    break;
                // Same grid pattern as offset 1, with its own constants.
                case 4:
                    dragIndex = IntConstants.GetInt(348);
                    cellWidth = scaledWidth / IntConstants.GetInt(352);
                    cellHeight = scaledHeight / IntConstants.GetInt(356);
                    for (index = IntConstants.GetInt(360); index < dragIndex; index += IntConstants.GetInt(372))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(364) * cellWidth;
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(368) * cellHeight;
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        FontSizeSetter.Apply(Borders[index], cellWidth * scaleX);
                        SingletonHolder0342.Apply(Borders[index], cellHeight * scaleY);
                        LumenAnchor.Invoke(ref Rects[index], cellWidth);
                        SingletonHolder146.Invoke(ref Rects[index], cellHeight);
                    }
                    break;
                // Same grid pattern as offset 1, with its own constants.
                case 5:
                    dragIndex = IntConstants.GetInt(376);
                    cellWidth = scaledWidth / IntConstants.GetInt(380);
                    cellHeight = scaledHeight / IntConstants.GetInt(384);
                    for (index = IntConstants.GetInt(388); index < dragIndex; index += IntConstants.GetInt(400))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(392) * cellWidth;
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(396) * cellHeight;
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        FontSizeSetter.Apply(Borders[index], cellWidth * scaleX);
                        SingletonHolder0342.Apply(Borders[index], cellHeight * scaleY);
                        LumenAnchor.Invoke(ref Rects[index], cellWidth);
                        SingletonHolder146.Invoke(ref Rects[index], cellHeight);
                    }
                    break;
                // Offset 6 places one large block, then a vertical column, then a row of single
                // cells up to dragIndex. Its measures come from elements of cells rather than from
                // dividing a reduced size. Borders are not written in this case or any later one,
                // so they keep their previous values.
                case 6:
                    dragIndex = IntConstants.GetInt(404);
                    cellWidth = (canvasWidth - IntConstants.GetInt(408)) / IntConstants.GetInt(412);
                    cellHeight = (canvasHeight - IntConstants.GetInt(416)) / IntConstants.GetInt(420);
                    // ComputeGridCells receives the unscaled canvas values together with four
                    // constants. Its returned array supplies the cell measures that the positions
                    // and sizes below read.
                    cells = ComputeGridCells(IntConstants.GetInt(424), canvasWidth, canvasHeight, IntConstants.GetInt(428), IntConstants.GetInt(432), IntConstants.GetInt(436), IntConstants.GetInt(440));
                    // The block's point is topLeft plus fixed integer and double offsets, with no
                    // cell term, so it sits at a constant place relative to the base point. The
                    // point and each size pick their Rects element through their own constant key.
                    x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(444) + IntConstants.GetDouble(452) + IntConstants.GetDouble(460);
                    y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(468) + IntConstants.GetDouble(476) + IntConstants.GetDouble(484);
                    SingletonHolder1252.Invoke(ref Rects[IntConstants.GetInt(492)], new System.Windows.Point(x, y));
                    // Size = cells[k] * m + a - b. A cell element of 100 with m = 2, a = 1 and b =
                    // 2 gives 199, so one block covers several cell steps in one piece.
                    LumenAnchor.Invoke(ref Rects[IntConstants.GetInt(496)], cells[IntConstants.GetInt(500)] * IntConstants.GetInt(504) + IntConstants.GetInt(508) - IntConstants.GetInt(512));
                    SingletonHolder146.Invoke(ref Rects[IntConstants.GetInt(516)], cells[IntConstants.GetInt(520)] * IntConstants.GetInt(524) + IntConstants.GetInt(528) - IntConstants.GetInt(532));
                    ComputeGridCells(IntConstants.GetInt(536), canvasWidth, canvasHeight, IntConstants.GetInt(540), IntConstants.GetInt(544), IntConstants.GetInt(548), IntConstants.GetInt(552));
                    // This loop runs to its own constant rather than dragIndex, giving a column at
                    // a fixed horizontal offset. Each row adds one cell element plus (index /
                    // divisor + constant), so the spacing grows by one unit per row on top of the
                    // cell step.
                    for (index = IntConstants.GetInt(556); index < IntConstants.GetInt(628); index += IntConstants.GetInt(624))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(560) * cells[IntConstants.GetInt(564)] + IntConstants.GetDouble(568) + IntConstants.GetDouble(576);
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(584) * cells[IntConstants.GetInt(588)] + (index / IntConstants.GetInt(592) + IntConstants.GetInt(596)) + IntConstants.GetDouble(600);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        // Each tile is the cell element minus a constant, so it is slightly
                        // smaller than the step between tiles and neighbours stay apart.
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(608)] - IntConstants.GetInt(612));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(616)] - IntConstants.GetInt(620));
                    }
                    // The remaining entries up to dragIndex form a row at a fixed multiple of the
                    // cell element vertically. Horizontally, x gets column times cell element plus
                    // (column + constant). With a divisor of 4, a cell element of 100 and a
                    // constant of 1, index 6 sits 2 * 100 + 3 = 203 past topLeft before the double
                    // offset.
                    for (index = IntConstants.GetInt(632); index < dragIndex; index += IntConstants.GetInt(700))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(636) * cells[IntConstants.GetInt(640)] + (index % IntConstants.GetInt(644) + IntConstants.GetInt(648)) + IntConstants.GetDouble(652);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(660) * cells[IntConstants.GetInt(664)] + IntConstants.GetDouble(668) + IntConstants.GetDouble(676);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(684)] - IntConstants.GetInt(688));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(692)] - IntConstants.GetInt(696));
                    }
                    break;
                // Offset 7 places a strip of multi-cell tiles at one fixed vertical position, then
                // one large block, then a grid of single cells up to dragIndex.
                case 7:
                    dragIndex = IntConstants.GetInt(704);
                    cellWidth = (canvasWidth - IntConstants.GetInt(708)) / IntConstants.GetInt(712);
                    cellHeight = (canvasHeight - IntConstants.GetInt(716)) / IntConstants.GetInt(720);
                    cells = ComputeGridCells(IntConstants.GetInt(724), canvasWidth, canvasHeight, IntConstants.GetInt(728), IntConstants.GetInt(732), IntConstants.GetInt(736), IntConstants.GetInt(740));
                    ComputeGridCells(IntConstants.GetInt(744), canvasWidth, canvasHeight, IntConstants.GetInt(748), IntConstants.GetInt(752), IntConstants.GetInt(756), IntConstants.GetInt(760));
                    for (index = IntConstants.GetInt(764); index < IntConstants.GetInt(844); index += IntConstants.GetInt(840))
                    {
                        // x advances by index times a constant times the cell element, plus a gap
                        // term that also grows with index, so the strip tiles sit side by side.
                        // Both sizes are a multiple of the cell element minus a constant.
                        x = SingletonHolder018.Invoke(ref topLeft) + index * IntConstants.GetInt(768) * cells[IntConstants.GetInt(772)] + (index * IntConstants.GetInt(776) + IntConstants.GetInt(780)) + IntConstants.GetDouble(784);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(792) + IntConstants.GetDouble(800) + IntConstants.GetDouble(808);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(816)] * IntConstants.GetInt(820) - IntConstants.GetInt(824));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(828)] * IntConstants.GetInt(832) - IntConstants.GetInt(836));
                    }
                    // The single block sits at a fixed multiple of the cell element down from
                    // topLeft, and its sizes span several cell steps.
                    x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(848) + IntConstants.GetDouble(856) + IntConstants.GetDouble(864);
                    y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(872) * cells[IntConstants.GetInt(876)] + IntConstants.GetDouble(880) + IntConstants.GetDouble(888);
                    SingletonHolder1252.Invoke(ref Rects[IntConstants.GetInt(896)], new System.Windows.Point(x, y));
                    LumenAnchor.Invoke(ref Rects[IntConstants.GetInt(QuarterHourSeconds)], cells[IntConstants.GetInt(904)] * IntConstants.GetInt(908) - IntConstants.GetInt(912));
                    SingletonHolder146.Invoke(ref Rects[IntConstants.GetInt(916)], cells[IntConstants.GetInt(920)] * IntConstants.GetInt(924) - IntConstants.GetInt(928));
                    // slot shifts index by GetInt(936), so column and row are computed from the
                    // shifted number while Rects is still indexed by index. The constants added to
                    // slot % and slot / move the whole grid by whole cells; with a shift of 5 and
                    // 3 columns, index 7 gives slot 2, column 2, row 0.
                    for (index = IntConstants.GetInt(932); index < dragIndex; index += IntConstants.GetInt(1012))
                    {
                        slot = index - IntConstants.GetInt(936);
                        x = SingletonHolder018.Invoke(ref topLeft) + (slot % IntConstants.GetInt(940) + IntConstants.GetInt(944)) * cells[IntConstants.GetInt(948)] + (slot % IntConstants.GetInt(952) + IntConstants.GetInt(956)) + IntConstants.GetDouble(960);
                        y = VioletSlot.Invoke(ref topLeft) + (slot / IntConstants.GetInt(968) + IntConstants.GetInt(972)) * cells[IntConstants.GetInt(976)] + (slot / IntConstants.GetInt(980) + IntConstants.GetInt(984)) + IntConstants.GetDouble(988);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(996)] - IntConstants.GetInt(1000));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1004)] - IntConstants.GetInt(1008));
                    }
                    break;
                // Offset 8 places a large block at a fixed offset, then a vertical column of
                // single cells for a fixed index range, then a row up to dragIndex.
                case 8:
                    cells = ComputeGridCells(IntConstants.GetInt(1016), canvasWidth, canvasHeight, IntConstants.GetInt(1020), IntConstants.GetInt(1024), IntConstants.GetInt(1028), IntConstants.GetInt(1032));
                    ComputeGridCells(IntConstants.GetInt(1036), canvasWidth, canvasHeight, IntConstants.GetInt(1040), IntConstants.GetInt(1044), IntConstants.GetInt(1048), IntConstants.GetInt(1052));
                    dragIndex = IntConstants.GetInt(1056);
                    cellWidth = (canvasWidth - IntConstants.GetInt(1060)) / IntConstants.GetInt(1064);
                    cellHeight = (canvasHeight - IntConstants.GetInt(1068)) / IntConstants.GetInt(1072);
                    x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(1076) + IntConstants.GetDouble(1084) + IntConstants.GetDouble(1092);
                    y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(1100) + IntConstants.GetDouble(1108) + IntConstants.GetDouble(1116);
                    SingletonHolder1252.Invoke(ref Rects[IntConstants.GetInt(1124)], new System.Windows.Point(x, y));
                    LumenAnchor.Invoke(ref Rects[IntConstants.GetInt(1128)], cells[IntConstants.GetInt(1132)] * IntConstants.GetInt(1136) + IntConstants.GetInt(1140) - IntConstants.GetInt(1144));
                    SingletonHolder146.Invoke(ref Rects[IntConstants.GetInt(1148)], cells[IntConstants.GetInt(1152)] * IntConstants.GetInt(1156) + IntConstants.GetInt(1160) - IntConstants.GetInt(1164));
                    for (index = IntConstants.GetInt(1168); index < IntConstants.GetInt(1232); index += IntConstants.GetInt(1228))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(1172) * cells[IntConstants.GetInt(1176)] + IntConstants.GetDouble(1180) + IntConstants.GetDouble(1188);
                        // The row count is index minus a constant, but the gap term is index
                        // itself. Index 3 with a constant of 1 and a cell element of 100 gives 2 *
                        // 100 + 3 = 203 below topLeft before the double offset.
                        y = VioletSlot.Invoke(ref topLeft) + (index - IntConstants.GetInt(1196)) * cells[IntConstants.GetInt(1200)] + index + IntConstants.GetDouble(1204);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1212)] - IntConstants.GetInt(1216));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1220)] - IntConstants.GetInt(1224));
                    }
                    for (index = IntConstants.GetInt(1236); index < dragIndex; index += IntConstants.GetInt(1304))
                    {
                        // This closing row uses the same column-plus-gap arithmetic as the closing
                        // row of offset 6, at its own fixed vertical multiple.
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(1240) * cells[IntConstants.GetInt(1244)] + (index % IntConstants.GetInt(1248) + IntConstants.GetInt(1252)) + IntConstants.GetDouble(1256);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(1264) * cells[IntConstants.GetInt(1268)] + IntConstants.GetDouble(1272) + IntConstants.GetDouble(1280);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1288)] - IntConstants.GetInt(1292));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1296)] - IntConstants.GetInt(1300));
                    }
                    break;
                // Offset 9 places a strip of multi-cell tiles and then a grid up to dragIndex. In
                // the grid, slot = index + GetInt(1456) drives both column and row.
                case 9:
                    cells = ComputeGridCells(IntConstants.GetInt(1308), canvasWidth, canvasHeight, IntConstants.GetInt(1312), IntConstants.GetInt(1316), IntConstants.GetInt(1320), IntConstants.GetInt(1324));
                    ComputeGridCells(IntConstants.GetInt(1328), canvasWidth, canvasHeight, IntConstants.GetInt(1332), IntConstants.GetInt(1336), IntConstants.GetInt(1340), IntConstants.GetInt(1344));
                    dragIndex = IntConstants.GetInt(1348);
                    cellWidth = (canvasWidth - IntConstants.GetInt(1352)) / IntConstants.GetInt(1356);
                    cellHeight = (canvasHeight - IntConstants.GetInt(1360)) / IntConstants.GetInt(1364);
                    for (index = IntConstants.GetInt(1368); index < IntConstants.GetInt(1448); index += IntConstants.GetInt(1444))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index * IntConstants.GetInt(1372) * cells[IntConstants.GetInt(1376)] + (index * IntConstants.GetInt(1380) + IntConstants.GetInt(1384)) + IntConstants.GetDouble(1388);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(1396) + IntConstants.GetDouble(1404) + IntConstants.GetDouble(1412);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1420)] * IntConstants.GetInt(1424) - IntConstants.GetInt(1428));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1432)] * IntConstants.GetInt(1436) - IntConstants.GetInt(1440));
                    }
                    for (index = IntConstants.GetInt(1452); index < dragIndex; index += IntConstants.GetInt(1528))
                    {
                        // Adding the constant before % and / moves every entry forward in the
                        // column and row numbering. With an addition of 1 and 3 columns, index 2
                        // becomes slot 3, column 0, row 1.
                        slot = index + IntConstants.GetInt(1456);
                        x = SingletonHolder018.Invoke(ref topLeft) + slot % IntConstants.GetInt(1460) * cells[IntConstants.GetInt(1464)] + (slot % IntConstants.GetInt(1468) + IntConstants.GetInt(1472)) + IntConstants.GetDouble(1476);
                        y = VioletSlot.Invoke(ref topLeft) + (slot / IntConstants.GetInt(1484) + IntConstants.GetInt(1488)) * cells[IntConstants.GetInt(1492)] + (slot / IntConstants.GetInt(1496) + IntConstants.GetInt(1500)) + IntConstants.GetDouble(1504);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1512)] - IntConstants.GetInt(1516));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1520)] - IntConstants.GetInt(1524));
                    }
                    break;
                // Offset 10 places a group whose step and sizes use double factors, then a
                // vertical column at a fixed horizontal multiple, then a closing row up to
                // dragIndex.
                case 10:
                    cells = ComputeGridCells(IntConstants.GetInt(1532), canvasWidth, canvasHeight, IntConstants.GetInt(1536), IntConstants.GetInt(1540), IntConstants.GetInt(1544), IntConstants.GetInt(1548));
                    ComputeGridCells(IntConstants.GetInt(1552), canvasWidth, canvasHeight, IntConstants.GetInt(1556), IntConstants.GetInt(1560), IntConstants.GetInt(1564), IntConstants.GetInt(1568));
                    dragIndex = IntConstants.GetInt(1572);
                    cellWidth = (canvasWidth - IntConstants.GetInt(1576)) / IntConstants.GetInt(1580);
                    cellHeight = (canvasHeight - IntConstants.GetInt(1584)) / IntConstants.GetInt(1588);
                    for (index = IntConstants.GetInt(1592); index < IntConstants.GetInt(1704); index += IntConstants.GetInt(1700))
                    {
                        // int * double promotes to double, so tiles in this group can step by
                        // fractional multiples of a cell. Column 1 with a factor of 1.5 and a cell
                        // element of 100 gives 150. The sizes on the following lines use the same
                        // kind of factor, minus a double constant.
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(1596) * IntConstants.GetDouble(1600) * cells[IntConstants.GetInt(1608)] + (index % IntConstants.GetInt(1612) + IntConstants.GetInt(1616)) + IntConstants.GetDouble(1620);
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(1628) * IntConstants.GetDouble(1632) * cells[IntConstants.GetInt(1640)] + (index / IntConstants.GetInt(1644) + IntConstants.GetInt(1648)) + IntConstants.GetDouble(1652);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1660)] * IntConstants.GetDouble(1664) - IntConstants.GetDouble(1672));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1680)] * IntConstants.GetDouble(1684) - IntConstants.GetDouble(1692));
                    }
                    for (index = IntConstants.GetInt(1708); index < IntConstants.GetInt(1776); index += IntConstants.GetInt(1772))
                    {
                        // Entries in this column share one x, while y advances by (index -
                        // constant) cell steps plus the same offset as a one-unit gap.
                        x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(1712) * cells[IntConstants.GetInt(1716)] + IntConstants.GetDouble(1720) + IntConstants.GetDouble(1728);
                        y = VioletSlot.Invoke(ref topLeft) + (index - IntConstants.GetInt(1736)) * cells[IntConstants.GetInt(1740)] + (index - IntConstants.GetInt(1744)) + IntConstants.GetDouble(1748);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1756)] - IntConstants.GetInt(1760));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1764)] - IntConstants.GetInt(1768));
                    }
                    for (index = IntConstants.GetInt(1780); index < dragIndex; index += IntConstants.GetInt(1848))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(1784) * cells[IntConstants.GetInt(1788)] + (index % IntConstants.GetInt(1792) + IntConstants.GetInt(1796)) + IntConstants.GetDouble(1800);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(1808) * cells[IntConstants.GetInt(1812)] + IntConstants.GetDouble(1816) + IntConstants.GetDouble(1824);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(1832)] - IntConstants.GetInt(1836));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(1840)] - IntConstants.GetInt(1844));
                    }
                    break;
                // Offset 11 places one large block, then two grids. The first grid is pushed over
                // by whole columns, and the second, running to dragIndex, is pushed down by whole
                // rows.
                case 11:
                    cells = ComputeGridCells(IntConstants.GetInt(1852), canvasWidth, canvasHeight, IntConstants.GetInt(1856), IntConstants.GetInt(1860), IntConstants.GetInt(1864), IntConstants.GetInt(1868));
                    ComputeGridCells(IntConstants.GetInt(1872), canvasWidth, canvasHeight, IntConstants.GetInt(1876), IntConstants.GetInt(1880), IntConstants.GetInt(1884), IntConstants.GetInt(1888));
                    dragIndex = IntConstants.GetInt(1892);
                    cellWidth = (canvasWidth - IntConstants.GetInt(1896)) / IntConstants.GetInt(1900);
                    cellHeight = (canvasHeight - IntConstants.GetInt(1904)) / IntConstants.GetInt(1908);
                    x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(1912) + IntConstants.GetDouble(1920) + IntConstants.GetDouble(1928);
                    y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(1936) + IntConstants.GetDouble(1944) + IntConstants.GetDouble(1952);
                    SingletonHolder1252.Invoke(ref Rects[IntConstants.GetInt(1960)], new System.Windows.Point(x, y));
                    LumenAnchor.Invoke(ref Rects[IntConstants.GetInt(1964)], cells[IntConstants.GetInt(1968)] * IntConstants.GetInt(1972) - IntConstants.GetInt(1976));
                    SingletonHolder146.Invoke(ref Rects[IntConstants.GetInt(1980)], cells[IntConstants.GetInt(1984)] * IntConstants.GetInt(1988) - IntConstants.GetInt(1992));
                    for (index = IntConstants.GetInt(1996); index < IntConstants.GetInt(2076); index += IntConstants.GetInt(2072))
                    {
                        slot = index - IntConstants.GetInt(2000);
                        // Only the column gets the added constant before multiplying by the cell
                        // element, so this grid starts that many cell steps to the right of
                        // topLeft while its rows start at zero.
                        x = SingletonHolder018.Invoke(ref topLeft) + (slot % IntConstants.GetInt(2004) + IntConstants.GetInt(2008)) * cells[IntConstants.GetInt(2012)] + (slot % IntConstants.GetInt(2016) + IntConstants.GetInt(2020)) + IntConstants.GetDouble(2024);
                        y = VioletSlot.Invoke(ref topLeft) + slot / IntConstants.GetInt(2032) * cells[IntConstants.GetInt(2036)] + (slot / IntConstants.GetInt(2040) + IntConstants.GetInt(2044)) + IntConstants.GetDouble(2048);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2056)] - IntConstants.GetInt(2060));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2064)] - IntConstants.GetInt(2068));
                    }
                    for (index = IntConstants.GetInt(2080); index < dragIndex; index += IntConstants.GetInt(2156))
                    {
                        slot = index - IntConstants.GetInt(2084);
                        x = SingletonHolder018.Invoke(ref topLeft) + slot % IntConstants.GetInt(2088) * cells[IntConstants.GetInt(2092)] + (slot % IntConstants.GetInt(2096) + IntConstants.GetInt(2100)) + IntConstants.GetDouble(2104);
                        // Here the row gets the added constant instead, so this grid starts that
                        // many cell steps below topLeft while its columns start at zero.
                        y = VioletSlot.Invoke(ref topLeft) + (slot / IntConstants.GetInt(2112) + IntConstants.GetInt(2116)) * cells[IntConstants.GetInt(2120)] + (slot / IntConstants.GetInt(2124) + IntConstants.GetInt(2128)) + IntConstants.GetDouble(2132);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2140)] - IntConstants.GetInt(2144));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2148)] - IntConstants.GetInt(2152));
                    }
                    break;
                // Offset 12 places one large block, then a grid for a fixed range shifted right by
                // whole columns, then a grid up to dragIndex where later indices skip ahead in the
                // column numbering.
                case 12:
                    cells = ComputeGridCells(IntConstants.GetInt(2160), canvasWidth, canvasHeight, IntConstants.GetInt(2164), IntConstants.GetInt(2168), IntConstants.GetInt(2172), IntConstants.GetInt(2176));
                    ComputeGridCells(IntConstants.GetInt(2180), canvasWidth, canvasHeight, IntConstants.GetInt(2184), IntConstants.GetInt(2188), IntConstants.GetInt(2192), IntConstants.GetInt(2196));
                    dragIndex = IntConstants.GetInt(2200);
                    cellWidth = (canvasWidth - IntConstants.GetInt(2204)) / IntConstants.GetInt(2208) + IntConstants.GetInt(2212);
                    cellHeight = (canvasHeight - IntConstants.GetInt(2216)) / IntConstants.GetInt(2220) + IntConstants.GetInt(2224);
                    x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(2228) + IntConstants.GetDouble(2236);
                    y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(2244) + IntConstants.GetDouble(2252);
                    SingletonHolder1252.Invoke(ref Rects[IntConstants.GetInt(2260)], new System.Windows.Point(x, y));
                    LumenAnchor.Invoke(ref Rects[IntConstants.GetInt(2264)], cells[IntConstants.GetInt(2268)] * IntConstants.GetInt(2272) + IntConstants.GetInt(2276) - IntConstants.GetInt(2280));
                    SingletonHolder146.Invoke(ref Rects[IntConstants.GetInt(2284)], cells[IntConstants.GetInt(2288)] * IntConstants.GetInt(2292) + IntConstants.GetInt(2296) - IntConstants.GetInt(2300));
                    for (index = IntConstants.GetInt(2304); index < IntConstants.GetInt(2384); index += IntConstants.GetInt(2380))
                    {
                        slot = index - IntConstants.GetInt(2308);
                        x = SingletonHolder018.Invoke(ref topLeft) + (slot % IntConstants.GetInt(2312) + IntConstants.GetInt(2316)) * cells[IntConstants.GetInt(2320)] + (slot % IntConstants.GetInt(2324) + IntConstants.GetInt(2328)) + IntConstants.GetDouble(2332);
                        y = VioletSlot.Invoke(ref topLeft) + slot / IntConstants.GetInt(2340) * cells[IntConstants.GetInt(2344)] + (slot / IntConstants.GetInt(2348) + IntConstants.GetInt(2352)) + IntConstants.GetDouble(2356);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2364)] - IntConstants.GetInt(2368));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2372)] - IntConstants.GetInt(2376));
                    }
                    for (index = IntConstants.GetInt(2388); index < dragIndex; index += IntConstants.GetInt(2468))
                    {
                        // From GetInt(2392) on, the column is taken from index + GetInt(2396),
                        // while the row below still uses index itself, so only the horizontal
                        // place jumps. With 3 columns and a jump of 1, index 4 moves from column 1
                        // to column 2 but stays in row 1.
                        if (index >= IntConstants.GetInt(2392))
                        {
                            slot = index + IntConstants.GetInt(2396);
                        }
                        else
                        {
                            slot = index;
                        }
                        x = SingletonHolder018.Invoke(ref topLeft) + slot % IntConstants.GetInt(2400) * cells[IntConstants.GetInt(2404)] + (slot % IntConstants.GetInt(2408) + IntConstants.GetInt(2412)) + IntConstants.GetDouble(2416);
                        y = VioletSlot.Invoke(ref topLeft) + (index / IntConstants.GetInt(2424) + IntConstants.GetInt(2428)) * cells[IntConstants.GetInt(2432)] + (index / IntConstants.GetInt(2436) + IntConstants.GetInt(2440)) + IntConstants.GetDouble(2444);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2452)] - IntConstants.GetInt(2456));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2460)] - IntConstants.GetInt(2464));
                    }
                    break;
                // Offset 13 runs six loops: two strips of multi-cell tiles at fixed vertical
                // positions, a row of single cells, two vertical columns at fixed horizontal
                // positions, and a final row up to dragIndex.
                case 13:
                    cells = ComputeGridCells(IntConstants.GetInt(2472), canvasWidth, canvasHeight, IntConstants.GetInt(2476), IntConstants.GetInt(2480), IntConstants.GetInt(2484), IntConstants.GetInt(2488));
                    ComputeGridCells(IntConstants.GetInt(2492), canvasWidth, canvasHeight, IntConstants.GetInt(2496), IntConstants.GetInt(2500), IntConstants.GetInt(2504), IntConstants.GetInt(2508));
                    dragIndex = IntConstants.GetInt(2512);
                    cellWidth = (canvasWidth - IntConstants.GetInt(2516)) / IntConstants.GetInt(2520);
                    cellHeight = (canvasHeight - IntConstants.GetInt(2524)) / IntConstants.GetInt(2528);
                    for (index = IntConstants.GetInt(2532); index < IntConstants.GetInt(2608); index += IntConstants.GetInt(2604))
                    {
                        // When index is zero, slot takes GetInt(2540) as its shift, and every
                        // other index takes GetInt(2536). This lets the first tile be placed apart
                        // from the evenly stepped rest. x then uses slot times the cell element
                        // plus slot again as a one-unit-per-step gap.
                        if (index != 0)
                        {
                            slot = index + IntConstants.GetInt(2536);
                        }
                        else
                        {
                            slot = index + IntConstants.GetInt(2540);
                        }
                        x = SingletonHolder018.Invoke(ref topLeft) + slot * cells[IntConstants.GetInt(2544)] + (slot + IntConstants.GetInt(2548)) + IntConstants.GetDouble(2552);
                        y = VioletSlot.Invoke(ref topLeft) + cells[IntConstants.GetInt(2560)] + IntConstants.GetDouble(2564) + IntConstants.GetDouble(2572);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2580)] * IntConstants.GetInt(2584) - IntConstants.GetInt(2588));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2592)] * IntConstants.GetInt(2596) - IntConstants.GetInt(2600));
                    }
                    for (index = IntConstants.GetInt(2612); index < IntConstants.GetInt(2692); index += IntConstants.GetInt(2688))
                    {
                        // Only the index equal to GetInt(2616) is moved back by GetInt(2620), and
                        // every other index is used as is, so at most one tile in this strip is
                        // displaced.
                        if (index == IntConstants.GetInt(2616))
                        {
                            slot = index - IntConstants.GetInt(2620);
                        }
                        else
                        {
                            slot = index;
                        }
                        x = SingletonHolder018.Invoke(ref topLeft) + slot * cells[IntConstants.GetInt(2624)] + (slot + IntConstants.GetInt(2628)) + IntConstants.GetDouble(2632);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(2640) * cells[IntConstants.GetInt(2644)] + IntConstants.GetDouble(2648) + IntConstants.GetDouble(2656);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2664)] * IntConstants.GetInt(2668) - IntConstants.GetInt(2672));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2676)] * IntConstants.GetInt(2680) - IntConstants.GetInt(2684));
                    }
                    for (index = IntConstants.GetInt(2696); index < IntConstants.GetInt(2772); index += IntConstants.GetInt(2768))
                    {
                        // slot numbers this row from the subtracted constant, and the tiles are
                        // single cells minus a margin, at a fixed vertical offset.
                        slot = index - IntConstants.GetInt(2700);
                        x = SingletonHolder018.Invoke(ref topLeft) + slot % IntConstants.GetInt(2704) * cells[IntConstants.GetInt(2708)] + (slot % IntConstants.GetInt(2712) + IntConstants.GetInt(2716)) + IntConstants.GetDouble(2720);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(2728) + IntConstants.GetDouble(2736) + IntConstants.GetDouble(2744);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2752)] - IntConstants.GetInt(2756));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2760)] - IntConstants.GetInt(2764));
                    }
                    // The two column loops differ only in their fixed horizontal position: the
                    // first is a plain constant, the second a multiple of the cell element. Both
                    // step down by (index - constant) cells plus a gap.
                    for (index = IntConstants.GetInt(2776); index < IntConstants.GetInt(2844); index += IntConstants.GetInt(2840))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(2780) + IntConstants.GetDouble(2788) + IntConstants.GetDouble(2796);
                        y = VioletSlot.Invoke(ref topLeft) + (index - IntConstants.GetInt(2804)) * cells[IntConstants.GetInt(2808)] + (index - IntConstants.GetInt(2812)) + IntConstants.GetDouble(2816);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2824)] - IntConstants.GetInt(2828));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2832)] - IntConstants.GetInt(2836));
                    }
                    for (index = IntConstants.GetInt(2848); index < IntConstants.GetInt(2916); index += IntConstants.GetInt(2912))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(2852) * cells[IntConstants.GetInt(2856)] + IntConstants.GetDouble(2860) + IntConstants.GetDouble(2868);
                        y = VioletSlot.Invoke(ref topLeft) + (index - IntConstants.GetInt(2876)) * cells[IntConstants.GetInt(2880)] + (index - IntConstants.GetInt(2884)) + IntConstants.GetDouble(2888);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2896)] - IntConstants.GetInt(2900));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2904)] - IntConstants.GetInt(2908));
                    }
                    // The closing row to dragIndex places entries by index % divisor at a fixed
                    // multiple of the cell element vertically.
                    for (index = IntConstants.GetInt(2920); index < dragIndex; index += IntConstants.GetInt(2988))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(2924) * cells[IntConstants.GetInt(2928)] + (index % IntConstants.GetInt(2932) + IntConstants.GetInt(2936)) + IntConstants.GetDouble(2940);
                        y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(2948) * cells[IntConstants.GetInt(2952)] + IntConstants.GetDouble(2956) + IntConstants.GetDouble(2964);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(2972)] - IntConstants.GetInt(2976));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(2980)] - IntConstants.GetInt(2984));
                    }
                    break;
                // Offset 14 places two grids for fixed ranges, one large block, and two shifted
                // grids, the last running to dragIndex.
                case 14:
                    cells = ComputeGridCells(IntConstants.GetInt(2992), canvasWidth, canvasHeight, IntConstants.GetInt(2996), IntConstants.GetInt(3000), IntConstants.GetInt(3004), IntConstants.GetInt(3008));
                    ComputeGridCells(IntConstants.GetInt(3012), canvasWidth, canvasHeight, IntConstants.GetInt(3016), IntConstants.GetInt(3020), IntConstants.GetInt(3024), IntConstants.GetInt(3028));
                    dragIndex = IntConstants.GetInt(3032);
                    cellWidth = (canvasWidth - IntConstants.GetInt(3036)) / IntConstants.GetInt(3040);
                    cellHeight = (canvasHeight - IntConstants.GetInt(3044)) / IntConstants.GetInt(3048);
                    for (index = IntConstants.GetInt(3052); index < IntConstants.GetInt(3124); index += IntConstants.GetInt(3120))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(3056) * cells[IntConstants.GetInt(3060)] + (index % IntConstants.GetInt(3064) + IntConstants.GetInt(3068)) + IntConstants.GetDouble(3072);
                        y = VioletSlot.Invoke(ref topLeft) + index / IntConstants.GetInt(3080) * cells[IntConstants.GetInt(3084)] + (index / IntConstants.GetInt(3088) + IntConstants.GetInt(3092)) + IntConstants.GetDouble(3096);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(3104)] - IntConstants.GetInt(3108));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(3112)] - IntConstants.GetInt(3116));
                    }
                    for (index = IntConstants.GetInt(3128); index < IntConstants.GetInt(3204); index += IntConstants.GetInt(3200))
                    {
                        x = SingletonHolder018.Invoke(ref topLeft) + index % IntConstants.GetInt(3132) * cells[IntConstants.GetInt(3136)] + (index % IntConstants.GetInt(3140) + IntConstants.GetInt(3144)) + IntConstants.GetDouble(3148);
                        // Subtracting GetInt(3160) from the row number lowers it for every entry
                        // of this group. The group is therefore placed that many cell steps higher
                        // than index / divisor alone would put it, and the gap term is reduced to
                        // match.
                        y = VioletSlot.Invoke(ref topLeft) + (index / IntConstants.GetInt(3156) - IntConstants.GetInt(3160)) * cells[IntConstants.GetInt(3164)] + (index / IntConstants.GetInt(3168) - IntConstants.GetInt(3172)) + IntConstants.GetDouble(3176);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(3184)] - IntConstants.GetInt(3188));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(3192)] - IntConstants.GetInt(3196));
                    }
                    // The block's position on both axes is a multiple of the cell element, and its
                    // sizes span several cells plus and minus constants, as in the earlier large
                    // blocks.
                    x = SingletonHolder018.Invoke(ref topLeft) + IntConstants.GetInt(3208) * cells[IntConstants.GetInt(3212)] + IntConstants.GetDouble(3216) + IntConstants.GetDouble(3224);
                    y = VioletSlot.Invoke(ref topLeft) + IntConstants.GetInt(3232) * cells[IntConstants.GetInt(3236)] + IntConstants.GetDouble(3240) + IntConstants.GetDouble(3248);
                    SingletonHolder1252.Invoke(ref Rects[IntConstants.GetInt(3256)], new System.Windows.Point(x, y));
                    LumenAnchor.Invoke(ref Rects[IntConstants.GetInt(3260)], cells[IntConstants.GetInt(3264)] * IntConstants.GetInt(3268) + IntConstants.GetInt(3272) - IntConstants.GetInt(3276));
                    SingletonHolder146.Invoke(ref Rects[IntConstants.GetInt(3280)], cells[IntConstants.GetInt(3284)] * IntConstants.GetInt(3288) + IntConstants.GetInt(3292) - IntConstants.GetInt(3296));
                    for (index = IntConstants.GetInt(3300); index < IntConstants.GetInt(3384); index += IntConstants.GetInt(3380))
                    {
                        // Both grids after the block shift index into slot before taking column
                        // and row. The first also adds whole-cell offsets on both axes; the second
                        // adds one to the row only.
                        slot = index - IntConstants.GetInt(3304);
                        x = SingletonHolder018.Invoke(ref topLeft) + (slot % IntConstants.GetInt(3308) + IntConstants.GetInt(3312)) * cells[IntConstants.GetInt(3316)] + (slot % IntConstants.GetInt(3320) + IntConstants.GetInt(3324)) + IntConstants.GetDouble(3328);
                        y = VioletSlot.Invoke(ref topLeft) + (slot / IntConstants.GetInt(3336) + IntConstants.GetInt(3340)) * cells[IntConstants.GetInt(3344)] + (slot / IntConstants.GetInt(3348) + IntConstants.GetInt(3352)) + IntConstants.GetDouble(3356);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(3364)] - IntConstants.GetInt(3368));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(3372)] - IntConstants.GetInt(3376));
                    }
                    for (index = IntConstants.GetInt(3388); index < dragIndex; index += IntConstants.GetInt(3464))
                    {
                        slot = index - IntConstants.GetInt(3392);
                        x = SingletonHolder018.Invoke(ref topLeft) + slot % IntConstants.GetInt(3396) * cells[IntConstants.GetInt(3400)] + (slot % IntConstants.GetInt(3404) + IntConstants.GetInt(3408)) + IntConstants.GetDouble(3412);
                        y = VioletSlot.Invoke(ref topLeft) + (slot / IntConstants.GetInt(3420) + IntConstants.GetInt(3424)) * cells[IntConstants.GetInt(3428)] + (slot / IntConstants.GetInt(3432) + IntConstants.GetInt(3436)) + IntConstants.GetDouble(3440);
                        SingletonHolder1252.Invoke(ref Rects[index], new System.Windows.Point(x, y));
                        LumenAnchor.Invoke(ref Rects[index], cells[IntConstants.GetInt(3448)] - IntConstants.GetInt(3452));
                        SingletonHolder146.Invoke(ref Rects[index], cells[IntConstants.GetInt(3456)] - IntConstants.GetInt(3460));
                    }
                    break;
                // Any layout offset outside 0 to 14 only sets dragIndex here, and no Rects,
                // Borders or ChannelFlags element changes.
                default:
                    dragIndex = IntConstants.GetInt(3468);
                    break;
            }
            // The field itself is returned, so a caller that later reads dragIndex sees the same
            // number as this return value.
            return dragIndex;
        }
    }
}
