/*
 * Defines the record for one AT command queued for the device, and the enums for its kind, its run
 * state and, for a complex command, the step it is on. A complex command runs a fixed seven-entry
 * sequence with the caller's command in the middle.
 */
using System;

namespace MiroTor
{
    public enum CommandType { SingleCommand, ComplexCommand }

    public enum CommandState { None, Executing, OK, Error, PasswordError }

    /// <summary>The steps of a complex command, in the order of ATCOMMAND.ComplexCommand.</summary>
    public enum CommandStep { Wakeup, ReadSoftwareVersion, ReadHardwareVersion, ReadProtocolVersion, ReadIMEI, ExecutingCMD, GotoSleep }

    public delegate void ParseAction(string str);
    public delegate void delegateCommandSend(object obj);
    public delegate void delegateCommandParse(object obj);

    /// <summary>One queued AT command and the state of its run.</summary>
    public class ATCOMMAND
    {
        public int ID;
        public string Text;
        public string SendTime = DateTime.Now.ToString();
        public string Result = "";
        public bool Forced;
        public int HangUpTime;
        public string BelongTo;
        public object Obj;
        public CommandType Type;
        public CommandState State = CommandState.Executing;
        public CommandState CurrentState = CommandState.None;
        public CommandStep Step;
        public int send_counter;
        public int SendCount;
        public string str_receive = "";
        public string current_command = "";
        public string SingleCommand;
        public string RealCommand;
        public string[] ComplexCommand;

        public ATCOMMAND(string cmd, string text, CommandType type)
        {
            // Pre-increments the shared counter, so each command built gets a number one higher
            // than the one before.
            ID = ++Program.Cmdidx;
            Text = text;
            Type = type;
            SingleCommand = cmd;
            RealCommand = cmd;
            // cmd sits at index 5, which matches CommandStep.ExecutingCMD. The entries before and
            // after it line up with the other steps in enum order.
            ComplexCommand = new string[] { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+QFCT=0217", cmd, "AT+ESLP=1" };
        }
    }
}
