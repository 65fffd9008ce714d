/*
 * Holds one link's settings as strings, each field named like an OpenComLink parameter.
 */
namespace DF_GUI{public class SerialSettings{public string ComType;
public string Portname;
public string baud;
public string dataBits;
public string parity;
public string stopBits;
public string IPAddress;}}
