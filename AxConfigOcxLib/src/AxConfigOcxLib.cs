/*
 * Hosts a COM ActiveX control in Windows Forms. AxHost creates the control from its class id, and
 * AttachInterfaces then stores the control's dispatch interface in ocx. Each public method passes
 * its arguments straight to that interface and returns the control's result. CreateSink subscribes
 * an event receiver to the control's event connection point, and DetachSink ends that
 * subscription. A call made before the interface is stored, or after the cast failed, throws
 * InvalidActiveXStateException and never reaches the control.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using ConfigOcxLib;

namespace AxConfigOcxLib
{
  [DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{6788e7ea-65f2-4a2c-a326-f0abb6aca9a6}")]
  public class AxConfigOcx : System.Windows.Forms.AxHost 
  {
    /// <summary>
    /// Stays null until AttachInterfaces succeeds. Every wrapper method checks it first, so a
    /// failed cast leaves all calls throwing rather than failing silently.
    /// </summary>
    ConfigOcxLib._DConfigOcx ocx = null;
    AxConfigOcxEventMulticaster eventMulticaster;
    
    /// <summary>
    /// Holds the event subscription that DetachSink disconnects. If CreateSink failed it stays
    /// null, and the exception DetachSink then hits is swallowed.
    /// </summary>
    System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
    /// <summary>
    /// Uses the same class id as the ClsidAttribute, so AxHost creates the control named there.
    /// </summary>
    public AxConfigOcx() : base("6788e7ea-65f2-4a2c-a326-f0abb6aca9a6") {}
    
    /// <summary>
    /// The ref parameters pass VARIANTs by reference, so the control can replace both objects;
    /// callers read them after the call returns.
    /// </summary>
    public virtual int GetConfigData(int lCmdType, int lCamType, int lChannel, ref object vlElementSize, ref object vpElementAry)
    {
      int pRetVal;
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfigData", 
      System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      pRetVal = ocx.GetConfigData(lCmdType, lCamType, lChannel, ref vlElementSize, ref
      vpElementAry);
      return pRetVal;
    }
    
    public virtual int SetConfigData(int lCmdType, int lCamType, int lChannel, System.Int16
    sElementSize, object vElementAry)
    {
      int pRetVal;
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigData", 
      System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      pRetVal = ocx.SetConfigData(lCmdType, lCamType, lChannel, sElementSize, vElementAry);
      return pRetVal;
    }
    
    public virtual int SetParameter(string pIP, int nPort, string pUsername, string
    pPassword)
    {
      int pRetVal;
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetParameter", 
      System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      pRetVal = ocx.SetParameter(pIP, nPort, pUsername, pPassword);
      return pRetVal;
    }
    
    /// <summary>
    /// Like GetConfigData, the results come back through the two ref objects as well as the return
    /// value.
    /// </summary>
    public virtual int SearchRecordData(int lSearchType, ref object vElementSize, ref
    object vpElementAry)
    {
      int pRetVal;
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchRecordData", 
      System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      pRetVal = ocx.SearchRecordData(lSearchType, ref vElementSize, ref vpElementAry);
      return pRetVal;
    }
    
    public virtual string GetHashKey(object username, object password, object command)
    {
      string pRetVal;
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHashKey", 
      System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      pRetVal = ocx.GetHashKey(username, password, command);
      return pRetVal;
    }
    
    public virtual int CheckAuthority(int nType, object strKey1, object strKey2, object
    strKey3)
    {
      int pRetVal;
      if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckAuthority", 
      System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      pRetVal = ocx.CheckAuthority(nType, strKey1, strKey2, strKey3);
      return pRetVal;
    }
    
    protected override void CreateSink()
    {
      try 
      {
        // Create the Event Binder for the control.
        eventMulticaster = new AxConfigOcxEventMulticaster(this);
        // Connects the multicaster to the control's _DConfigOcxEvents connection point. Any
        // failure is ignored, and the control then runs without events.
        cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, (System.Object)eventMulticaster, typeof(ConfigOcxLib._DConfigOcxEvents));
      }
      catch (System.Exception ) 
      {
      }
    }
    
    protected override void DetachSink()
    {
      try 
      {
        cookie.Disconnect();
      }
      catch (System.Exception ) 
      {
      }
    }
    
    protected override void AttachInterfaces()
    {
      try 
      {
        // The cast succeeds only if the COM object implements _DConfigOcx; otherwise ocx stays
        // null.
        ocx = (ConfigOcxLib._DConfigOcx)this.GetOcx();
      }
      catch (System.Exception ) 
      {
      }
    }
  }
  
  // Helper class that receives the events raised by the ActiveX control.
  [ClassInterface(ClassInterfaceType.None)]
  public class AxConfigOcxEventMulticaster : ConfigOcxLib._DConfigOcxEvents 
  {
    /// <summary>
    /// Back-reference to the hosting wrapper, set once by the constructor.
    /// </summary>
    private AxConfigOcx parent;
    
    public AxConfigOcxEventMulticaster ( AxConfigOcx parent )
    {
      this.parent = parent;
    }
  }
}
