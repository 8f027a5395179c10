using App.Holders;
using System;

namespace WpfApplication1 {
public partial class MainWindow : MahApps.Metro.Controls.MetroWindow {
private void InitializePages() {
this.Cursor = System.Windows.Input.Cursors.Wait;
int count = this.pageCount = this.MapStatusCode(this.pageIndex);
int k;
for(k = ConstantTable.Get(14132); k < this.pageCount; k = k + ConstantTable.Get(14152)) {
if(this.pageRows[k] == null) {
count = count - ConstantTable.Get(14136);
}
else if(string.Equals(this.pageRows[k][ConstantTable.Get(14140)], StringTable.Get(7681))) {
if(string.Equals(this.pageRows[k][ConstantTable.Get(14144)], StringTable.Get(7681))) {
count = count - ConstantTable.Get(14148);
}
}
}
this.initialPage = ConstantTable.Get(14156);
this.pageIndexes[ConstantTable.Get(14160)] = ConstantTable.Get(14164);
this.AttachViewOcx(ConstantTable.Get(14168) != 0);
this.InitializeViewer2();
if(this.pageIndex == ConstantTable.Get(14172)) {
this.LoadCurrentRow();
}
else {
this.RefreshView();
}
this.SetViewOcxMode(this.pageIndex);
this.ShowLoadedState();
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(24399))));
this.ClearPages();
this.Cursor = null;
}
private void img_back_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
if(this.pageIndexes[ConstantTable.Get(14176)] == 0) {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(21415))));
}
else {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(24399))));
}
}
private void img_back_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
this.Cursor = System.Windows.Input.Cursors.Wait;
this.InitializeViewer2();
if(this.pageIndexes[ConstantTable.Get(14180)] == ConstantTable.Get(14184)) {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(21415))));
this.TwoWayImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(2473))));
if(this.m_view_ocx != null) {
int stopResult = InstanceHolder1333.Apply(this.m_view_ocx, ConstantTable.Get(14188), ConstantTable.Get(14192), ConstantTable.Get(14196), ConstantTable.Get(14200));
}
this.loadState = ConstantTable.Get(14204);
this.SendCommand(ConstantTable.Get(14208));
this.pageIndexes[ConstantTable.Get(14212)] = ConstantTable.Get(14216);
this.ResetViewerState();
this.ShowLoadingState();
this.titleLabel.Content = "";
this.TitleLabel.Content = "";
this.DetailLabel.Content = "";
this.PlaceholderImage.Visibility = (System.Windows.Visibility)(byte)ConstantTable.Get(14220);
}
else {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(24399))));
this.InitializePages();
int playResult = ValueHolder031.Apply(this.m_view_ocx, this.pageIndexes[ConstantTable.Get(14224)]);
}
this.Cursor = null;
}
private void img_back_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
if(this.pageIndexes[ConstantTable.Get(14228)] == 0) {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(24496))));
}
else {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(24595))));
}
}
private void img_back_MouseUp(object sender, System.Windows.Input.MouseEventArgs e) {
this.UpdateBackImage();
}
private void SetMode(int p) {
if(p == 0) {
this.pageIndexes[ConstantTable.Get(14232)] = ConstantTable.Get(14236);
this.UpdateBackImage();
this.TitleLabel.Content = "";
this.PlaceholderImage.Visibility = (System.Windows.Visibility)(byte)ConstantTable.Get(14240);
this.titleLabel.Content = "";
}
else if(p == ConstantTable.Get(14244)) {
this.pageIndexes[ConstantTable.Get(14248)] = ConstantTable.Get(14252);
this.UpdateBackImage();
}
else {
throw new Exception(StringTable.Get(24692));
}
}
private void UpdateBackImage() {
if(this.pageIndexes[ConstantTable.Get(14256)] == 0) {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(21415))));
}
else {
this.backImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(StringTable.Get(24399))));
}
}
private void OnPlayTime(object seder, AxViewOCXLib._DViewOCXEvents_PlayTimeEvent e) {
System.DateTime dt2 = new System.DateTime(ConstantTable.Get(14260), ConstantTable.Get(14264), ConstantTable.Get(14268), ConstantTable.Get(14272), ConstantTable.Get(14276), ConstantTable.Get(14280), (System.DateTimeKind)ConstantTable.Get(14284));
System.DateTime dt = InstanceHolder112.Invoke(ref dt2);
dt = DateTimeAdjuster.Invoke(ref dt, e.localTime);
string ste2 = IntConverter.Invoke(Yarrow.Invoke(ref dt));
string rste = this.TrimToWidth(IntConverter.Invoke(SingletonHolder64.Invoke(ref dt)), ConstantTable.Get(14288));
string te = this.TrimToWidth(IntConverter.Invoke(ValueHolder087.Invoke(ref dt)), ConstantTable.Get(14292));
string ste = "";
string rste2 = "";
string[] at3;
if(this.defaultMode == ConstantTable.Get(14296)) {
ste = this.TrimToWidth(IntConverter.Invoke(InstanceHolder136.Invoke(ref dt)), ConstantTable.Get(14300));
}
else if(this.defaultMode == 0) {
at3 = this.ParseChannelRange(IntConverter.Invoke(InstanceHolder136.Invoke(ref dt)));
rste2 = at3[ConstantTable.Get(14304)];
ste = this.TrimToWidth(TimePartFormatter.Invoke(at3[ConstantTable.Get(14308)]), ConstantTable.Get(14312));
}
string ts = "";
int p1 = this.dateFormat;
switch (p1)
{
case 1:
ts = ts + rste + StringTable.Get(4821) + te + StringTable.Get(4821) + ste2;
break;
case 2:
ts = ts + te + StringTable.Get(4821) + rste + StringTable.Get(4821) + ste2;
break;
case 0:
default:
ts = ts + ste2 + StringTable.Get(4821) + rste + StringTable.Get(4821) + te;
break;
}
ts = ts + StringTable.Get(7877) + ste + StringTable.Get(222) + this.TrimToWidth(IntConverter.Invoke(SingletonHolder75.Invoke(ref dt)), ConstantTable.Get(14424)) + StringTable.Get(222) + this.TrimToWidth(IntConverter.Invoke(Plateau.Invoke(ref dt)), ConstantTable.Get(14436));
if(this.defaultMode == 0) {
ts = InstanceHolder036.Invoke(ts, StringTable.Get(7877), rste2);
}
if(this.pageIndexes[ConstantTable.Get(14440)] == ConstantTable.Get(14444)) {
this.TitleLabel.Content = ts;
if((byte)this.PlaceholderImage.Visibility == ConstantTable.Get(14448)) {
this.PlaceholderImage.Visibility = (System.Windows.Visibility)(byte)ConstantTable.Get(14452);
}
}
}
}
}
