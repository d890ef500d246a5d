using System;
using ARM;

// Usage: example <port> <key1> <key2> <log file>
class Program {
  static void Main(string[] args) {
    IARMClass arm;
    try {
      arm = new ARMClass();
    } catch (Exception e) {
      Console.WriteLine("The ARM control could not be created (" + e.Message + "); using the stand-in.");
      arm = new ARMControl();
    }
    Console.WriteLine("Port " + args[0] + " taken: " + arm.SetPortNumber(short.Parse(args[0]))
      + "; port: " + arm.GetPortNumber());
    Console.WriteLine("Version: " + arm.GetVersion());

    arm.FindFirstARM(null, args[1], args[2]);
    Console.WriteLine("Search: " + arm.GetARMErrorCode(null));

    uint random = (uint)new Random().Next();
    object answer = arm.Authenticate(random);
    // A null answer is replaced by the error code of the last lock call.
    Console.WriteLine("Authenticate: " + (answer ?? arm.GetARMErrorCode(null)));
    object serial = arm.GetARMData(IWhichData.SERIAL_NUM, random);
    Console.WriteLine("Serial number: " + (serial ?? arm.GetARMErrorCode(null)));

    arm.WriteLog1("example ran at " + DateTime.Now, args[3]);
  }
};
