/*
 * Holds one message string, which the constructor sets and which stays publicly writable.
 */
namespace DF_GUI{public class CommandBuilder{public string Message;
public CommandBuilder(string message){Message=message;}}}
