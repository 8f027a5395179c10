/*
 * Polls a set of devices in a repeating loop and mirrors changes in their register values into a
 * WPF tree view. ScanDevices waits out the poll interval, starts one ServerStatusChecker thread
 * per entry of the device table and joins them, then compares each device's value from
 * RegisterHandler with the cached copy in deviceStates. For the two recognized kinds of change,
 * QueueTreeUpdate sends a TreeScanContext to the tree's dispatcher, where UpdateTree finds the
 * matching nodes and rewrites them. AccessRegister reads and writes deviceStates and is set as
 * each checker's callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;

namespace App.Holders
{
	class CameraScanner
	{
		/// <summary>
		/// Same signature as AccessRegister, so that method fits here: a nonzero get reads the slot
		/// for did, a zero get stores set into it.
		/// </summary>
		public delegate int DeviceRegisterHandler(int did, int get = 0, int set = 0);
		private delegate void UpdateTreeCallback();
		/// <summary>
		/// ScanDevices makes every register read and every follow-up call for a changed device
		/// through this handler, so it must be assigned before scanning starts.
		/// </summary>
		public CameraScanner.DeviceRegisterHandler RegisterHandler;
		/// <summary>
		/// Only QueueTreeUpdate checks this flag. Setting it stops tree updates but does not end
		/// the scan loop.
		/// </summary>
		public bool IsStopRequested = false;

		private TreeViewItem rootItem;
		private MimeMex.Device_info deviceInfo;
		private WpfApplication1.MainWindow mainWindow;

		/// <summary>
		/// No member of this class assigns this after construction, so the ScanDevices loop runs
		/// while the table value it starts with is nonzero.
		/// </summary>
		private bool running = (global::App.Holders.ConstantTable.Get(15656) != 0);

		/// <summary>
		/// Checked on every step of the wait loop. Setting it ends the current wait early.
		/// </summary>
		public bool CancelRequested = false;

		private int pollInterval;

		private int deviceCount;

		/// <summary>
		/// Cached value per device, indexed by device id. ScanDevices compares it with the
		/// handler's live value to detect changes, and grows it when the handler reports more
		/// devices.
		/// </summary>
		private int[] deviceStates;

		/// <summary>
		/// Threads started in the current scan round. ScanDevices joins them before it compares any
		/// registers.
		/// </summary>
		private List<Thread> workerThreads = new List<Thread>();

		public CameraScanner(TreeViewItem rootItem, MimeMex.Device_info deviceInfo, int deviceCount, WpfApplication1.MainWindow mainWindow, int pollInterval = 30000)
		{
			this.rootItem = rootItem;
			this.deviceInfo = deviceInfo;
			this.pollInterval = pollInterval;
			this.deviceCount = deviceCount;
			this.mainWindow = mainWindow;
			this.deviceStates = new int[deviceCount];
			// Gives every slot the same starting value from the table, stepping through the
			// indices by a table-defined stride.
			for (int i = global::App.Holders.ConstantTable.Get(15660); i < deviceCount; i += global::App.Holders.ConstantTable.Get(15668))
			{
				this.deviceStates[i] = global::App.Holders.ConstantTable.Get(15664);
			}
		}

		public void ScanDevices()
		{
			while (this.running)
			{
				// The number of iterations grows with pollInterval, and each iteration calls Wren
				// once, so this loop sets the delay between scan rounds.
				for (int i = global::App.Holders.ConstantTable.Get(15476); i <= this.pollInterval; i += global::App.Holders.ConstantTable.Get(15484))
				{
					if (this.CancelRequested)
					{
					// The flag is overwritten before the break, so the caller's request is used up
					// by this wait.
					this.CancelRequested = (global::App.Holders.ConstantTable.Get(15480) != 0);
						break;
					}
					global::App.Holders.Wren.Call(global::App.Holders.ConstantTable.Get(15488));
				}
				global::App.Holders.SharedHolder079.Invoke(this.workerThreads);
				string[][][] array = global::App.Holders.SharedHolder106.Invoke(this.deviceInfo);
				// Each row j holds string columns. The length of one column bounds k, and the same
				// index k is read from another column of that row.
				for (int j = global::App.Holders.ConstantTable.Get(15492); j < array.Length; j += global::App.Holders.ConstantTable.Get(15536))
				{
					for (int k = global::App.Holders.ConstantTable.Get(15496); k < array[j][global::App.Holders.ConstantTable.Get(15532)].Length; k += global::App.Holders.ConstantTable.Get(15528))
					{
						string[] array2 = global::App.Holders.SharedHolder052.Invoke(this.deviceInfo, global::App.Holders.SingletonHolder40.Call(array[j][global::App.Holders.ConstantTable.Get(15500)][k]), global::App.Holders.ConstantTable.Get(15504), global::App.Holders.ConstantTable.Get(15508) != 0);
						global::App.Holders.ServerStatusChecker checker = new global::App.Holders.ServerStatusChecker(global::App.Holders.SingletonHolder40.Call(array[j][global::App.Holders.ConstantTable.Get(15512)][k]), array2[global::App.Holders.ConstantTable.Get(15516)], global::App.Holders.SingletonHolder40.Call(array2[global::App.Holders.ConstantTable.Get(15520)]), global::App.Holders.StringTable.Get(25498), global::App.Holders.StringTable.Get(4831));
						// Wires AccessRegister in as the checker's callback, which gives the
						// checker access to deviceStates.
						checker.Callback = new global::App.Holders.ServerStatusChecker.StatusHandler(this.AccessRegister);
						Thread thread = new System.Threading.Thread(new ThreadStart(checker.Check));
						thread.IsBackground = global::App.Holders.ConstantTable.Get(15524) != 0;
						global::App.Holders.SingletonHolder072.Invoke(this.workerThreads, thread);
						global::App.Holders.Estuary.Invoke(thread);
					}
				}
				global::App.Holders.Wren.Call(global::App.Holders.ConstantTable.Get(15540));
				// Iterates over a copy of the list, because enumerating a List that changes during
				// the loop throws InvalidOperationException.
				using (List<Thread>.Enumerator enumerator = this.workerThreads.ToList<Thread>().GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Thread current = enumerator.Current;
						try
						{
							// Blocks until this thread ends, so the comparisons below run only
							// after every listed checker has finished.
							current.Join();
						}
						catch (Exception ex)
						{
							// A failed join is reported to the main window, and the loop goes on
							// to the next thread.
							global::App.Holders.DualHolder062.Invoke(this.mainWindow, global::App.Holders.StringTable.Get(3200), global::App.Holders.InstanceHolder036.Call(global::App.Holders.StringTable.Get(25529), global::App.Holders.SingletonHolder123.Invoke(ex), global::App.Holders.StringTable.Get(3310)));
						}
					}
				}
				int num = global::App.Holders.InstanceHolder1122.Invoke(this.RegisterHandler, global::App.Holders.ConstantTable.Get(15544), global::App.Holders.ConstantTable.Get(15548), global::App.Holders.ConstantTable.Get(15552));
				if (num > this.deviceStates.Length)
				{
					// Array.Resize keeps the old values and zero-fills the new slots. For example,
					// growing from 4 to 6 makes slots 4 and 5 zero before the slot at num minus
					// the table offset is set.
					global::System.Array.Resize<int>(ref this.deviceStates, num);
					this.deviceStates[num - global::App.Holders.ConstantTable.Get(15556)] = global::App.Holders.ConstantTable.Get(15560);
				}
				for (int l = global::App.Holders.ConstantTable.Get(15564); l < num; l += global::App.Holders.ConstantTable.Get(15632))
				{
					// num2 is the live value reported by the handler, and num3 is the cached value
					// for device l.
					int num2 = global::App.Holders.InstanceHolder1122.Invoke(this.RegisterHandler, l, global::App.Holders.ConstantTable.Get(15568), global::App.Holders.ConstantTable.Get(15572));
					int num3 = this.deviceStates[l];
					int num4 = global::App.Holders.ConstantTable.Get(15576);
					if (num2 != num3)
					{
						// The lookup mode passed below depends on the cached value of the device.
						if (num3 == global::App.Holders.ConstantTable.Get(15580))
						{
							num4 = global::App.Holders.ConstantTable.Get(15584);
						}
						string[] array3 = global::App.Holders.SharedHolder052.Invoke(this.deviceInfo, l, num4, global::App.Holders.ConstantTable.Get(15588) != 0);
						if (global::App.Holders.SingletonHolder40.Call(array3[global::App.Holders.ConstantTable.Get(15592)]) != 0)
						{
							// First transition: the cached value is 0 and the live value equals a
							// table value. Mode is num3, which is 0, so UpdateTree takes its Mode
							// == 0 branch. The handler is then called for device l.
							if (num2 == global::App.Holders.ConstantTable.Get(15596) && num3 == 0)
							{
								this.QueueTreeUpdate(l, num3, array3[global::App.Holders.ConstantTable.Get(15600)], global::App.Holders.StringTable.Get(7686));
								global::App.Holders.InstanceHolder1122.Invoke(this.RegisterHandler, l, global::App.Holders.ConstantTable.Get(15604), global::App.Holders.ConstantTable.Get(15608));
							}
							else
							{
								// Reverse transition: the live value is 0. Any other mismatch is
								// left alone, and this method never writes deviceStates[l] itself,
								// so the mismatch remains for the next round.
								if (num2 == 0 && num3 == global::App.Holders.ConstantTable.Get(15612))
								{
									this.QueueTreeUpdate(l, num3, array3[global::App.Holders.ConstantTable.Get(15616)], array3[global::App.Holders.ConstantTable.Get(15620)]);
									global::App.Holders.InstanceHolder1122.Invoke(this.RegisterHandler, l, global::App.Holders.ConstantTable.Get(15624), global::App.Holders.ConstantTable.Get(15628));
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Packs the arguments into a context object so they can travel with the delegate to the UI
		/// thread.
		/// </summary>
		private void QueueTreeUpdate(int deviceId, int mode, string label, string description)
		{
			global::App.Holders.CameraScanner.TreeScanContext context = new global::App.Holders.CameraScanner.TreeScanContext();
			context.DeviceId = deviceId;
			context.Mode = mode;
			context.Label = label;
			context.Description = description;
			context.Scanner = this;
			if (this.IsStopRequested)
			{
				return;
			}
			// Dispatcher.Invoke runs synchronously, so the scan thread waits here until UpdateTree
			// finishes on the tree's UI thread.
			this.rootItem.Dispatcher.Invoke(new global::App.Holders.CameraScanner.UpdateTreeCallback(context.UpdateTree), new object[global::App.Holders.ConstantTable.Get(15636)]);
		}

		/// <summary>
		/// Ids below the table threshold get a fixed code back. For other ids, a zero get writes
		/// set and returns a status code, and a nonzero get returns the stored value.
		/// </summary>
		public int AccessRegister(int deviceId, int get = 0, int set = 0)
		{
			int result;
			if (deviceId >= global::App.Holders.ConstantTable.Get(15640))
			{
				if (get == 0)
				{
					try
					{
						// An id past the end of the array throws here, and the catch turns that
						// into a failure code.
						this.deviceStates[deviceId] = set;
						result = global::App.Holders.ConstantTable.Get(15644);
					}
					catch (Exception)
					{
						result = global::App.Holders.ConstantTable.Get(15648);
					}
				}
				else
				{
					// The read path has no try, so an out-of-range id throws back to the caller.
					result = this.deviceStates[deviceId];
				}
			}
			else
			{
				result = global::App.Holders.ConstantTable.Get(15652);
			}
			return result;
		}
		/// <summary>
		/// Holds one queued update. Its UpdateTree runs on the dispatcher thread and reaches the
		/// scanner's private fields through Scanner.
		/// </summary>
		private sealed class TreeScanContext
		{
			public global::App.Holders.CameraScanner Scanner;
			public int DeviceId;
			public int Mode;
			public string Label;
			public string Description;

			/// <summary>
			/// Walks the grandchildren of the root item and rewrites each one whose split value
			/// starts with DeviceId.
			/// </summary>
			public void UpdateTree()
			{
				TreeViewItem treeViewItem_Root = this.Scanner.rootItem;
				global::System.Collections.IEnumerator enumerator = global::App.Holders.SingletonHolder792.Invoke(global::App.Holders.Tansy.Invoke(treeViewItem_Root));
				try
				{
					while (global::App.Holders.SingletonHolder372.Invoke(enumerator))
					{
						TreeViewItem treeViewItem_Node = (TreeViewItem)global::App.Holders.InstanceHolder071.Invoke(enumerator);
						global::System.Collections.IEnumerator enumerator2 = global::App.Holders.SingletonHolder792.Invoke(global::App.Holders.Tansy.Invoke(treeViewItem_Node));
						try
						{
							while (global::App.Holders.SingletonHolder372.Invoke(enumerator2))
							{
								TreeViewItem treeViewItem_Child = (TreeViewItem)global::App.Holders.InstanceHolder071.Invoke(enumerator2);
								// A one-character separator array used to split the grandchild's
								// value.
								char[] separators = new char[global::App.Holders.ConstantTable.Get(22492)];
								separators[global::App.Holders.ConstantTable.Get(22496)] = (char)global::App.Holders.ConstantTable.Get(22500);
								string[] array = global::App.Holders.SharedHolder147.Invoke(global::App.Holders.Cove.Invoke(treeViewItem_Child), separators);
								// ValueHolder054 returning 0 counts as a match with the device id
								// as a string.
								if (global::App.Holders.ValueHolder054.Call(array[global::App.Holders.ConstantTable.Get(22504)], this.DeviceId.ToString()) == 0)
								{
									// The matched node's child items are handed to
									// InstanceHolder96 before the node is relabelled.
									global::App.Holders.InstanceHolder96.Invoke(global::App.Holders.Tansy.Invoke(treeViewItem_Child));
									if (this.Mode == 0)
									{
										global::App.Holders.SingletonHolder134.Invoke(this.Scanner.mainWindow, treeViewItem_Child, this.Label, global::App.Holders.ConstantTable.Get(22508), global::App.Holders.ConstantTable.Get(22512) != 0);
										global::App.Holders.Ravine.Invoke(treeViewItem_Child, global::App.Holders.StringTable.Get(13886));
									}
									else if (this.Mode == global::App.Holders.ConstantTable.Get(22516))
									{
										global::App.Holders.SingletonHolder134.Invoke(this.Scanner.mainWindow, treeViewItem_Child, this.Label, global::App.Holders.ConstantTable.Get(22520), global::App.Holders.ConstantTable.Get(22524) != 0);
										global::App.Holders.Ravine.Invoke(treeViewItem_Child, this.Label);
										string[][] array2 = global::App.Holders.Vortex.Invoke(this.Scanner.deviceInfo, this.DeviceId);
										// Retries Vortex a bounded number of times, calling Wren
										// between attempts, until the result and both checked
										// entries are non-null.
										for (int i = global::App.Holders.ConstantTable.Get(22528); i < global::App.Holders.ConstantTable.Get(22548); i += global::App.Holders.ConstantTable.Get(22544))
										{
											if (array2 != null && array2[global::App.Holders.ConstantTable.Get(22532)] != null && array2[global::App.Holders.ConstantTable.Get(22536)] != null)
											{
												break;
											}
											global::App.Holders.Wren.Call(global::App.Holders.ConstantTable.Get(22540));
											array2 = global::App.Holders.Vortex.Invoke(this.Scanner.deviceInfo, this.DeviceId);
										}
										if (array2 == null || array2[global::App.Holders.ConstantTable.Get(22552)] == null || array2[global::App.Holders.ConstantTable.Get(22556)] == null)
										{
											global::App.Holders.DualHolder062.Invoke(this.Scanner.mainWindow, global::App.Holders.StringTable.Get(3200), global::App.Holders.StringTable.Get(72298));
											// Returning here ends the whole walk, so later nodes
											// are not updated. The finally blocks still dispose
											// both enumerators.
											return;
										}
										if (array2[global::App.Holders.ConstantTable.Get(22560)] != null)
										{
											int num = global::App.Holders.ConstantTable.Get(22564);
											// The loop bound comes from Description converted by
											// SingletonHolder40, not from the length of array2.
											while (num < global::App.Holders.SingletonHolder40.Call(this.Description))
											{
												TreeViewItem treeViewItem_ChildChild = new System.Windows.Controls.TreeViewItem();
												global::App.Holders.SharedHolder008.Invoke(treeViewItem_ChildChild, array2[num][global::App.Holders.ConstantTable.Get(22568)]);
												// The header concatenates the split prefix, a
												// separator string, the device id, the same
												// separator and the index. For example, device 3 at
												// index 1 gives prefix, separator, "3", separator,
												// "1".
												string[] headerParts = new string[global::App.Holders.ConstantTable.Get(22572)];
												headerParts[global::App.Holders.ConstantTable.Get(22576)] = array[global::App.Holders.ConstantTable.Get(22580)];
												headerParts[global::App.Holders.ConstantTable.Get(22584)] = global::App.Holders.StringTable.Get(4818);
												headerParts[global::App.Holders.ConstantTable.Get(22588)] = this.DeviceId.ToString();
												headerParts[global::App.Holders.ConstantTable.Get(22592)] = global::App.Holders.StringTable.Get(4818);
												headerParts[global::App.Holders.ConstantTable.Get(22596)] = num.ToString();
												global::App.Holders.SingletonHolder127.Invoke(treeViewItem_ChildChild, string.Concat(headerParts));
												treeViewItem_ChildChild.ToolTip = global::App.Holders.StringTable.Get(6931);
												treeViewItem_ChildChild.Cursor = System.Windows.Input.Cursors.Arrow;
												// Double-clicking the new item is handled by the
												// main window's camera handler.
												global::App.Holders.SingletonHolder512.Invoke(treeViewItem_ChildChild, new MouseButtonEventHandler(this.Scanner.mainWindow.tDvCamera_MouseDoubleClick));
												global::App.Holders.InstanceHolder1282.Invoke(global::App.Holders.Tansy.Invoke(treeViewItem_Child), treeViewItem_ChildChild);
												num += global::App.Holders.ConstantTable.Get(22600);
											}
										}
									}
								}
							}
						}
						finally
						{
							// Disposing each enumerator if it supports IDisposable does what a
							// foreach loop does, even when the walk ends early.
							IDisposable disposable2 = enumerator2 as IDisposable;
							if (disposable2 != null)
							{
								global::App.Holders.InstanceHolder102.Invoke(disposable2);
							}
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						global::App.Holders.InstanceHolder102.Invoke(disposable);
					}
				}
			}
		}
	}
}
