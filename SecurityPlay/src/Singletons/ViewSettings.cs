/*
 * Holds three integers exposed as mode, index and zoom, each property reading and writing its own
 * backing field without checks.
 */
namespace Singletons
{
	class ViewSettings
	{
		private int zoomRatioValue;
		private int playChannel;
		private int checkZoomValue;
		
		public ViewSettings()
		{
		}
		
		public int mode
		{
			get
			{
				return zoomRatioValue;
			}
			set
			{
			    zoomRatioValue=value;
			}
		}
		
		public int index
		{
			get
			{
				return playChannel;
			}
			set
			{
			    playChannel=value;
			}
		}
		
		public int zoom
		{
			get
			{
				return checkZoomValue;
			}
			set
			{
			    checkZoomValue=value;
			}
		}
		
	}
}
