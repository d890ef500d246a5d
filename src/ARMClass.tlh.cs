/*
 * Declares the managed view of a COM control: IARMClass holds its methods, IARMClassEvents its
 * outgoing events, and ARMClassClass is the creatable class whose members the runtime forwards to
 * the native object. Code creates the control with new ARMClass(), which the CoClass attribute
 * turns into creation of ARMClassClass by its CLSID, and then calls IARMClass methods on the
 * returned runtime-callable wrapper. Adding a handler to an ARMClass event goes through
 * IARMClassEvents_Event, whose provider registers the handler on the control's IARMClassEvents
 * connection point by DispId. The Guid and DispId values must match the control's type library,
 * because calls and event dispatch are routed by them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ARM {

// Type definitions

[ComImport, Guid("55C671B9-E31F-4D97-BF38-25AF69280F65")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IARMClass {
  /// <summary>
  /// With FDual and no InterfaceType attribute, the interface is treated as dual and called through
  /// its vtable, so members must keep this declaration order rather than DispId order; moving
  /// FindNetARM (DispId 229) to the top would send calls to a different native slot. DispId -512 is
  /// the standard OLE font DispId, shared here by the get, put and put-by-reference accessors of
  /// one Font property.
  /// </summary>
  [DispId(-512)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [return: ComAliasName("stdole.IFontDisp")]
  stdole.IFontDisp get_Font();
  /// <summary>
  /// let_Font hands over the font interface by value and set_Font by reference, the two ways a dual
  /// property can accept an object; both target DispId -512.
  /// </summary>
  [DispId(-512)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
  [DispId(-512)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
  /// <summary>
  /// Parameters and returns marked UnmanagedType.Struct travel as VARIANTs: a managed byte[] passed
  /// in goes as a SAFEARRAY of unsigned bytes, and the returned VARIANT comes back as the managed
  /// type its contents map to, so callers must cast the object.
  /// </summary>
  [DispId(230)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetARMErrorCode([In, MarshalAs(UnmanagedType.Struct)] object bteRandom);
  /// <summary>
  /// WhichData crosses the boundary as its underlying 32-bit integer, so the control receives the
  /// number, such as 201 for SERIAL_NUM, not the name.
  /// </summary>
  [DispId(231)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetARMData([In] IWhichData WhichData, [In] uint RandProgram);
  [DispId(234)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetARMExtraData();
  [DispId(236)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string GetVersion();
  /// <summary>
  /// A null string argument is passed as a null BSTR, and the byte key goes as a VARIANT like the
  /// other Struct-marked parameters.
  /// </summary>
  [DispId(240)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void FindFirstARM(
    [In, MarshalAs(UnmanagedType.Struct)] object bteKey,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey1,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey2);
  [DispId(241)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetARMQuery([In, MarshalAs(UnmanagedType.Struct)] object bteRequest);
  /// <summary>
  /// Random is an unsigned 32-bit value, so a number above int.MaxValue, such as 3000000000, passes
  /// without a sign change.
  /// </summary>
  [DispId(242)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object NetAuthenticate(
    [In, MarshalAs(UnmanagedType.BStr)] string IPServer,
    [In] uint Random);
  [DispId(243)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void SetARMData(
    [In] IWhichData WhichData,
    [In, MarshalAs(UnmanagedType.Struct)] object DataToWrite);
  /// <summary>
  /// The result comes back as a plain 64-bit integer rather than a VARIANT, so no cast is needed.
  /// </summary>
  [DispId(244)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  long GetARMEqu_Result([In, MarshalAs(UnmanagedType.Struct)] object Variables);
  /// <summary>
  /// LenOfData is passed separately and is not derived from DataToWrite here, so the caller
  /// supplies it.
  /// </summary>
  [DispId(245)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void SetARMExtraData(
    [In, MarshalAs(UnmanagedType.Struct)] object DataToWrite,
    [In] int LenOfData);
  [DispId(248)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object Authenticate([In] uint Random);
  [DispId(229)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void FindNetARM([In, MarshalAs(UnmanagedType.Struct)] object UserKey);
  [DispId(232)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  int GetOnlineUser();
  /// <summary>
  /// PortNumber is a 16-bit signed value, so the call only accepts -32768 to 32767, and a caller
  /// holding an int port must narrow it first.
  /// </summary>
  [DispId(233)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool SetPortNumber([In] short PortNumber);
  [DispId(235)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  short GetPortNumber();
  [DispId(238)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void SetWait([In] short WaitParam);
  [DispId(237)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void WriteLog1(
    [In, MarshalAs(UnmanagedType.BStr)] string strData,
    [In, MarshalAs(UnmanagedType.BStr)] string Path);
  [DispId(239)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void FindNextARM(
    [In, MarshalAs(UnmanagedType.Struct)] object bteKey,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey1,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey2);
};

/// <summary>
/// The coclass interface: new ARMClass() creates the control through ARMClassClass.
/// </summary>
[ComImport, Guid("55C671B9-E31F-4D97-BF38-25AF69280F65")]
[CoClass(typeof(ARMClassClass))]
public interface ARMClass :
  IARMClass,
  IARMClassEvents_Event {
};

/// <summary>
/// The values are not consecutive and are declared out of numeric order; only the numbers reach the
/// control, so changing one changes the selector that GetARMData and SetARMData send.
/// </summary>
[Guid("2D958756-857E-4548-8FB6-B230AE7D69AC")]
public enum IWhichData {
  SPECIAL_ID = 202,
  SERIAL_NUM = 201,
  DATA_PARTITION = 204,
  PRODUCT_NAME = 205,
  PRODUCT_VERSION = 206,
  DESCRIPTION = 208,
  STRING_VAL1 = 213,
  STRING_VAL2 = 214,
  INT_VAL1 = 209,
  INT_VAL2 = 210,
  INT_VAL3 = 211,
  INT_VAL4 = 212,
  NT_USER = 215
};

/// <summary>
/// These values are the ones recorded in the type library, and code passing them to the control
/// relies on these exact numbers.
/// </summary>
[Guid("73D7ED8F-4B5F-4D28-8C1B-EDA337ABC8D4")]
public enum TxActiveFormBorderStyle {
  afbNone = 0,
  afbSingle = 1,
  afbSunken = 2,
  afbRaised = 3
};

[Guid("6DDE467C-062D-4066-B5E5-4B7649C29590")]
public enum TxMouseButton {
  mbLeft = 0,
  mbRight = 1,
  mbMiddle = 2
};

[Guid("72D888C2-E94F-43CD-9E58-C24C838B6C60")]
public enum TxPopupMode {
  pmNone = 0,
  pmAuto = 1,
  pmExplicit = 2
};

[Guid("894883BB-8C2C-4DE0-B2C4-D914D8D9064C")]
public enum TxPrintScale {
  poNone = 0,
  poProportional = 1,
  poPrintToFit = 2
};

/// <summary>
/// Declared IDispatch-only, so the control raises these events through Invoke by DispId and member
/// order does not matter here, unlike in IARMClass. Each DispId and each method name must stay as
/// is, because the event provider looks up DispIds by method name.
/// </summary>
[ComImport, Guid("536C54A2-4A42-4AFC-AB97-52D2CD31D22C")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IARMClassEvents {
  [DispId(201)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnActivate();
  [DispId(202)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnClick();
  [DispId(203)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnCreate();
  [DispId(204)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnDblClick();
  [DispId(205)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnDestroy();
  [DispId(206)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnDeactivate();
  [DispId(207)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnKeyPress([In, Out] ref short Key);
  [DispId(208)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnMouseEnter();
  [DispId(209)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnMouseLeave();
  [DispId(210)]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
  void OnPaint();
};

/// <summary>
/// The delegates are hidden from COM by ComVisible(false); each signature must match its
/// IARMClassEvents method, because the event's arguments are handed to these delegates.
/// </summary>
[ComVisible(false)]
public delegate void IARMClassEvents_OnActivateEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnClickEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnCreateEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnDblClickEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnDestroyEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnDeactivateEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnKeyPressEventHandler([In, Out] ref short Key);
[ComVisible(false)]
public delegate void IARMClassEvents_OnMouseEnterEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnMouseLeaveEventHandler();
[ComVisible(false)]
public delegate void IARMClassEvents_OnPaintEventHandler();

/// <summary>
/// ComEventInterface pairs this managed event view with the source interface and names the provider
/// class the runtime instantiates to implement it.
/// </summary>
[ComEventInterface(typeof(IARMClassEvents), typeof(IARMClassEvents_EventProvider))]
public interface IARMClassEvents_Event {
  event IARMClassEvents_OnActivateEventHandler OnActivate;
  event IARMClassEvents_OnClickEventHandler OnClick;
  event IARMClassEvents_OnCreateEventHandler OnCreate;
  event IARMClassEvents_OnDblClickEventHandler OnDblClick;
  event IARMClassEvents_OnDestroyEventHandler OnDestroy;
  event IARMClassEvents_OnDeactivateEventHandler OnDeactivate;
  event IARMClassEvents_OnKeyPressEventHandler OnKeyPress;
  event IARMClassEvents_OnMouseEnterEventHandler OnMouseEnter;
  event IARMClassEvents_OnMouseLeaveEventHandler OnMouseLeave;
  event IARMClassEvents_OnPaintEventHandler OnPaint;
};

/// <summary>
/// The runtime creates this provider with the control object when a handler is first added to an
/// IARMClassEvents_Event event; each handler is advised on the control's IARMClassEvents connection
/// point under the DispId that the event's method has in IARMClassEvents.
/// </summary>
public sealed class IARMClassEvents_EventProvider : IARMClassEvents_Event {
  /// <summary>
  /// The control's COM object; every Add and Remove call reaches its connection point through this
  /// reference.
  /// </summary>
  private readonly object control;
  public IARMClassEvents_EventProvider(object control) {
    this.control = control;
  }
  /// <summary>
  /// Reads the DispId from the IARMClassEvents method with the given name, using reflection on
  /// every call. If no method has that name, GetMethod returns null and the attribute lookup
  /// throws, so the event names here must match the interface's method names.
  /// </summary>
  private static int DispIdOf(string name) {
    return ((DispIdAttribute)Attribute.GetCustomAttribute(typeof(IARMClassEvents).GetMethod(name), typeof(DispIdAttribute))).Value;
  }
  /// <summary>
  /// CallerMemberName fills name with the calling event's name. For example, adding to OnClick
  /// gives "OnClick", which maps to DispId 202, so Combine registers the handler for DispId 202 on
  /// the connection point identified by the IARMClassEvents Guid.
  /// </summary>
  private void Add(Delegate handler, [CallerMemberName] string name = null) {
    ComEventsHelper.Combine(control, typeof(IARMClassEvents).GUID, DispIdOf(name), handler);
  }
  /// <summary>
  /// Uses the same Guid and name-derived DispId as Add, so a handler is detached from the same slot
  /// it was attached to.
  /// </summary>
  private void Remove(Delegate handler, [CallerMemberName] string name = null) {
    ComEventsHelper.Remove(control, typeof(IARMClassEvents).GUID, DispIdOf(name), handler);
  }
  /// <summary>
  /// Every accessor only calls Add or Remove; the event name they pass implicitly is what selects
  /// the DispId.
  /// </summary>
  public event IARMClassEvents_OnActivateEventHandler OnActivate {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnClickEventHandler OnClick {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnCreateEventHandler OnCreate {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnDblClickEventHandler OnDblClick {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnDestroyEventHandler OnDestroy {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnDeactivateEventHandler OnDeactivate {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnKeyPressEventHandler OnKeyPress {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnMouseEnterEventHandler OnMouseEnter {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnMouseLeaveEventHandler OnMouseLeave {
    add { Add(value); }
    remove { Remove(value); }
  }
  public event IARMClassEvents_OnPaintEventHandler OnPaint {
    add { Add(value); }
    remove { Remove(value); }
  }
};

/// <summary>
/// This is the CLSID used for COM creation when ARMClass is constructed. FLicensed marks a class
/// that supports licensed creation through IClassFactory2, and ClassInterface None means no extra
/// class interface is generated. The ComSourceInterfaces string lists source interfaces separated
/// by nulls and ends with two, here naming only ARM.IARMClassEvents.
/// </summary>
[ComImport, Guid("D69B0F02-EBA7-41FF-B9F1-3B9C3C776440")]
[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("ARM.IARMClassEvents\0\0")]
public class ARMClassClass :
  IARMClass,
  ARMClass,
  IARMClassEvents_Event {
  /// <summary>
  /// Each virtual extern member has no managed body; the runtime forwards the call to the native
  /// object, so signatures, DispIds and marshaling attributes must stay identical to their
  /// IARMClass counterparts.
  /// </summary>
  [DispId(-512)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [return: ComAliasName("stdole.IFontDisp")]
  public virtual extern stdole.IFontDisp get_Font();
  [DispId(-512)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
  [DispId(-512)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
  [DispId(230)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object GetARMErrorCode([In, MarshalAs(UnmanagedType.Struct)] object bteRandom);
  [DispId(231)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object GetARMData(
    [In] IWhichData WhichData,
    [In] uint RandProgram);
  [DispId(234)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object GetARMExtraData();
  [DispId(236)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.BStr)]
  public virtual extern string GetVersion();
  [DispId(240)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void FindFirstARM(
    [In, MarshalAs(UnmanagedType.Struct)] object bteKey,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey1,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey2);
  [DispId(241)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object GetARMQuery([In, MarshalAs(UnmanagedType.Struct)] object bteRequest);
  [DispId(242)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object NetAuthenticate(
    [In, MarshalAs(UnmanagedType.BStr)] string IPServer,
    [In] uint Random);
  [DispId(243)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetARMData(
    [In] IWhichData WhichData,
    [In, MarshalAs(UnmanagedType.Struct)] object DataToWrite);
  [DispId(244)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern long GetARMEqu_Result([In, MarshalAs(UnmanagedType.Struct)] object Variables);
  [DispId(245)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetARMExtraData(
    [In, MarshalAs(UnmanagedType.Struct)] object DataToWrite,
    [In] int LenOfData);
  /// <summary>
  /// Random is sent as an unsigned 32-bit value and the reply comes back as a VARIANT, so the
  /// caller must cast the returned object.
  /// </summary>
  [DispId(248)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  public virtual extern object Authenticate([In] uint Random);
  [DispId(229)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void FindNetARM([In, MarshalAs(UnmanagedType.Struct)] object UserKey);
  [DispId(232)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern int GetOnlineUser();
  [DispId(233)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool SetPortNumber([In] short PortNumber);
  [DispId(235)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern short GetPortNumber();
  [DispId(238)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void SetWait([In] short WaitParam);
  [DispId(237)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void WriteLog1(
    [In, MarshalAs(UnmanagedType.BStr)] string strData,
    [In, MarshalAs(UnmanagedType.BStr)] string Path);
  [DispId(239)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void FindNextARM(
    [In, MarshalAs(UnmanagedType.Struct)] object bteKey,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey1,
    [In, MarshalAs(UnmanagedType.BStr)] string strKey2);
  /// <summary>
  /// These extern events keep no delegate in this class; adding or removing a handler is routed to
  /// the event provider named by IARMClassEvents_Event.
  /// </summary>
  public virtual extern event IARMClassEvents_OnActivateEventHandler OnActivate;
  public virtual extern event IARMClassEvents_OnClickEventHandler OnClick;
  public virtual extern event IARMClassEvents_OnCreateEventHandler OnCreate;
  public virtual extern event IARMClassEvents_OnDblClickEventHandler OnDblClick;
  public virtual extern event IARMClassEvents_OnDestroyEventHandler OnDestroy;
  public virtual extern event IARMClassEvents_OnDeactivateEventHandler OnDeactivate;
  public virtual extern event IARMClassEvents_OnKeyPressEventHandler OnKeyPress;
  public virtual extern event IARMClassEvents_OnMouseEnterEventHandler OnMouseEnter;
  public virtual extern event IARMClassEvents_OnMouseLeaveEventHandler OnMouseLeave;
  public virtual extern event IARMClassEvents_OnPaintEventHandler OnPaint;
};
} // namespace ARM
