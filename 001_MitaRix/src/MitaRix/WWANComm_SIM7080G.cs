/*
 * Drives a modem over a serial port with text AT commands, covering flow control, baud rate, clock
 * sync, PDP context and authentication, its file system, and SSL file conversion. Each public
 * command method calls sendCmd to clear pending input and write one command line. It then calls
 * readLine repeatedly until a line equals OK or ERROR, and returns true only for OK. Query methods
 * also parse their reply lines into out parameters, using getStr to strip quotes. All methods
 * share one open port and the lastChar state, which lets readLine treat a CR LF pair as a single
 * line end across calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MitaRix
{
    class WWANComm_SIM7080G : IDisposable
    {
        private System.IO.Ports.SerialPort port;
        private List<string> nameList = new List<string>();
        private Hashtable settings = new Hashtable();

        /// <summary>
        /// Terminator of the previous line read, or -1 before any read; readLine uses it to skip
        /// the LF that follows a CR.
        /// </summary>
        private int lastChar = -1;

        /// <summary>
        /// Both timeouts are in milliseconds and apply to every ReadByte and Write. The Open call
        /// runs through Retry.Exec with the arguments 3 and 10.
        /// </summary>
        public WWANComm_SIM7080G(string portName)
        {
            port = new System.IO.Ports.SerialPort(portName);
            port.ReadTimeout = 5000;
            port.WriteTimeout = 5000;
            Retry.Exec(() =>
            {
                port.Open();
            },
            3, 10);
        }

        /// <summary>
        /// Setting port to null makes a second call, including one from Dispose, return without
        /// touching the port.
        /// </summary>
        public void close()
        {
            if (port == null)
            {
                return;
            }
            port.Close();
            port = null;
        }

        public void sendCR()
        {
            sendCmd("");
        }

        /// <summary>
        /// Intermediate lines such as a command echo are read and ignored. If neither OK nor ERROR
        /// arrives, readLine throws once the read timeout expires.
        /// </summary>
        public bool setIFC()
        {
            sendCmd("AT+IFC=2,2");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if(result != "OK")
            {
                return false;
            }
            return true;
        }

        public bool setIPR()
        {
            sendCmd("AT+IPR=9600");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public bool setCLTS()
        {
            sendCmd("AT+CLTS=1");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public enum PDPType
        {
            IP,
            IPV6,
            IPV4V6
        }
        /// <summary>
        /// The enum member name is sent as the PDP type, so PDPType.IPV4V6 becomes "IPV4V6" in the
        /// command for context 1.
        /// </summary>
        public bool setCGDCONT(PDPType pdpType, string apn)
        {
            string sPdpType = Enum.GetName(typeof(PDPType), pdpType);
            sendCmd($"AT+CGDCONT=1,\"{sPdpType}\",\"{apn}\"");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// If no reply line matches context 1, the outputs keep their defaults of PDPType.IP and a
        /// null apn, even when the method returns true.
        /// </summary>
        public bool getCGDCONT(out PDPType pdpType, out string apn)
        {
            sendCmd($"AT+CGDCONT?");
            pdpType = PDPType.IP;
            apn = null;
            string result;
            do
            {
                result = readLine();
                if (result.StartsWith("+CGDCONT:"))
                {
                    // Splitting on spaces and commas turns +CGDCONT: 1,"IP","internet" into the
                    // fields +CGDCONT:, 1, "IP" and "internet", so tmp[1] is the context id.
                    string[] tmp = result.Split(new char[] { ' ', ',' });
                    int value;
                    if (tmp.Length >= 4 && int.TryParse(tmp[1], out value) && value == 1)
                    {
                        string sPdpType = getStr(tmp[2]);
                        if (sPdpType != null)
                        {
                            string sApn = getStr(tmp[3]);
                            if (sApn != null)
                            {
                                // apn is set only when the type parses. If parsing fails, TryParse
                                // leaves pdpType as its default, IP.
                                if (Enum.TryParse(sPdpType, out pdpType))
                                {
                                    apn = sApn;
                                }
                            }
                        }
                    }
                }
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public enum AuthType
        {
            None,
            PAP,
            CHAP,
            PAPorCHAP
        }
        /// <summary>
        /// The enum value is sent as an integer, from None = 0 to PAPorCHAP = 3. With None, the
        /// password and user are left out of the command.
        /// </summary>
        public bool setCGAUTH(AuthType authType, string password, string user)
        {
            int iAuthType = (int)authType;
            if (authType == AuthType.None)
            {
                sendCmd($"AT+CGAUTH=1,{iAuthType}");
            }
            else
            {
                sendCmd($"AT+CGAUTH=1,{iAuthType},\"{password}\",\"{user}\"");
            }
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }
        public bool getCGAUTH(out AuthType authType, out string username)
        {
            sendCmd($"AT+CGAUTH?");
            authType = AuthType.None;
            username = null;
            string result;
            do
            {
                result = readLine();
                if (result.StartsWith("+CGAUTH:"))
                {
                    string[] tmp = result.Split(new char[] { ' ', ',' });
                    int value;
                    int type;
                    // Only lines for context 1 are used. tmp[2] is the numeric authentication
                    // type, so +CGAUTH: 1,0 gives None and an empty username.
                    if (tmp.Length >= 3 && int.TryParse(tmp[1], out value) && value == 1 && int.TryParse(tmp[2], out type))
                    {
                        if (type == 0)
                        {
                            authType = (AuthType)type;
                            username = "";
                        }
                        else
                        {
                            // For a non-zero type, both outputs change only when a fourth field
                            // exists and is quoted. Otherwise they keep None and null.
                            if (tmp.Length >= 4)
                            {
                                string sUsername = getStr(tmp[3]);
                                if (sUsername != null)
                                {
                                    authType = (AuthType)type;
                                    username = sUsername;
                                }
                            }
                        }
                    }
                }
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public bool reqCFSINIT()
        {
            sendCmd($"AT+CFSINIT");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public bool reqCFSTERM()
        {
            sendCmd($"AT+CFSTERM");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public enum CFSWFILEMode
        {
            OverWrite,
            Append
        }
        public bool reqCFSWFILE(int index, string filename, CFSWFILEMode mode, byte[] data)
        {
            int iMode = (int)mode;
            // The header carries the byte count, which must match data.Length, and the value 4000.
            // The modem's DOWNLOAD line marks the point where the raw bytes may follow.
            sendCmd($"AT+CFSWFILE={index},\"{filename}\",{iMode},{data.Length},4000");
            string result;
            int sent = 0;
            do
            {
                result = readLine();
                if (result == "DOWNLOAD")
                {
                    // Data goes out in pieces capped at 100 bytes and at the free space in the
                    // write buffer. For 250 bytes with enough buffer, the pieces are 100, 100 and
                    // 50. While the buffer is full, pieceSize is 0 and the loop repeats without
                    // writing.
                    while (sent < data.Length)
                    {
                        int pieceSize = data.Length - sent;
                        int bufLeft = port.WriteBufferSize - port.BytesToWrite;
                        if (pieceSize > bufLeft)
                        {
                            pieceSize = bufLeft;
                        }
                        if(pieceSize > 100)
                        {
                            pieceSize = 100;
                        }
                        if (pieceSize > 0)
                        {
                            port.Write(data, sent, pieceSize);
                            sent += pieceSize;
                        }
                        Task.Delay(1);
                    }
                }
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public bool reqCFSDFILE(int index, string filename)
        {
            sendCmd($"AT+CFSDFILE={index},\"{filename}\"");
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        public enum SSLFileType
        {
            Certificate = 1,
            CAList = 2,
            PSKTable = 3
        }

        /// <summary>
        /// SSLFileType values 1 to 3 are sent as integers. The passkey argument is added only when
        /// it is not null.
        /// </summary>
        public bool reqCSSLCFG_CONVERT(SSLFileType sslType, string cname, string passkey = null)
        {
            int iSslType = (int)sslType;
            if (passkey == null)
            {
                sendCmd($"AT+CSSLCFG=\"convert\",{iSslType},\"{cname}\"");
            }
            else
            {
                sendCmd($"AT+CSSLCFG=\"convert\",{iSslType},\"{cname}\",\"{passkey}\"");
            }
            string result;
            do
            {
                result = readLine();
            } while (result != "OK" && result != "ERROR");
            if (result != "OK")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Input is discarded first so that leftover lines from an earlier exchange are not read as
        /// the reply to this command. The command ends with a CR only.
        /// </summary>
        private void sendCmd(string cmd, byte[] data = null)
        {
            port.DiscardInBuffer();
            port.Write(cmd + "\r");
        }

        /// <summary>
        /// Callers may pass another port. Otherwise the instance port is used.
        /// </summary>
        private string readLine(System.IO.Ports.SerialPort port = null)
        {
            List<byte> line = new List<byte>();
            if (port == null)
            {
                port = this.port;
            }
            int c;
            // ReadByte blocks until a byte arrives or throws after the read timeout. A CR or LF
            // ends the line and is not included, so a blank line returns an empty string.
            while (1 == 1)
            {
                c = port.ReadByte();
                // lastChar changes only after the loop, so while the previous line ended in CR,
                // each LF read here is skipped instead of ending the line. For OK followed by CR
                // LF, one call returns OK and the next call drops the LF.
                if (lastChar == '\r')
                {
                    if (c == '\n')
                    {
                        continue;
                    }
                }
                if (c == '\r' || c == '\n')
                {
                    break;
                }
                line.Add((byte)c);
            }
            lastChar = c;
            // Bytes are decoded as ASCII, so any byte above 127 becomes a question mark.
            return System.Text.Encoding.ASCII.GetString(line.ToArray());
        }

        /// <summary>
        /// Returns the text between matching outer double quotes, or null when the input is null,
        /// shorter than two characters, or not quoted at both ends. For example, "IP" in quotes
        /// gives IP, and two quotes alone give an empty string.
        /// </summary>
        private string getStr(string str)
        {
            char dq = '"';
            if (str == null || str.Length < 2)
            {
                return null;
            }
            if (str[0] != dq)
            {
                return null;
            }
            if (str[str.Length - 1] != dq)
            {
                return null;
            }
            return str.Substring(1, str.Length - 2);
        }
        /// <summary>
        /// Lets a using block close the port through close.
        /// </summary>
        public void Dispose()
        {
            close();
        }
    }
}
