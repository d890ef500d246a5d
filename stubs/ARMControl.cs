// A stand-in for the ARM control (ARMClassClass), its hardware licence lock and COM, none of which
// can be had off Windows. It answers as the control does with no lock attached: it finds no lock,
// refuses every authentication, reads and writes no lock data and opens no connection; it keeps
// only the port, the wait and the font given to it, and appends WriteLog1's lines to the log file.
// GetARMErrorCode names the error of the last lock call. The events stay with the real control.
using System;
using System.IO;

namespace ARM {

public class ARMControl : IARMClass {
  private const string NoLockFound = "no lock found";
  private const string Refused = "authentication refused";
  private object error;
  private short port;
  private short wait;
  private stdole.IFontDisp font;

  public stdole.IFontDisp get_Font() {
    return font;
  }
  public void let_Font(stdole.IFontDisp Value) {
    font = Value;
  }
  public void set_Font(ref stdole.IFontDisp Value) {
    font = Value;
  }
  public object GetARMErrorCode(object bteRandom) {
    return error;
  }
  private object NoLock() {
    error = NoLockFound;
    return null;
  }
  public object GetARMData(IWhichData WhichData, uint RandProgram) {
    return NoLock();
  }
  public object GetARMExtraData() {
    return NoLock();
  }
  public string GetVersion() {
    return "ARM control stand-in (stubs/ARMControl.cs)";
  }
  public void FindFirstARM(object bteKey, string strKey1, string strKey2) {
    NoLock();
  }
  public object GetARMQuery(object bteRequest) {
    return NoLock();
  }
  public object NetAuthenticate(string IPServer, uint Random) {
    error = Refused;
    return null;
  }
  public void SetARMData(IWhichData WhichData, object DataToWrite) {
    NoLock();
  }
  public long GetARMEqu_Result(object Variables) {
    NoLock();
    return 0;
  }
  public void SetARMExtraData(object DataToWrite, int LenOfData) {
    NoLock();
  }
  public object Authenticate(uint Random) {
    error = Refused;
    return null;
  }
  public void FindNetARM(object UserKey) {
    NoLock();
  }
  public int GetOnlineUser() {
    return 0;
  }
  public bool SetPortNumber(short PortNumber) {
    if (PortNumber <= 0) return false;
    port = PortNumber;
    return true;
  }
  public short GetPortNumber() {
    return port;
  }
  public void SetWait(short WaitParam) {
    wait = WaitParam;
  }
  public void WriteLog1(string strData, string Path) {
    File.AppendAllText(Path, strData + Environment.NewLine);
  }
  public void FindNextARM(object bteKey, string strKey1, string strKey2) {
    NoLock();
  }
};
} // namespace ARM
