/*
 * Configures and queries a Wi-Fi module over a serial port using text AT commands. Each public
 * command method sends one line through sendCmd, which first discards pending input. It then calls
 * readLine until a line equal to "OK" or starting with "ERROR" arrives, parsing any "+NAME:" reply
 * line seen on the way. readLine keeps lastChar between calls, so a CR LF pair split across two
 * reads ends only one line. The port and lastChar are shared with no locking, so calls must run
 * one at a time. storeCert skips sendCmd and frames raw certificate bytes between ESC and ETX.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace MitaRix
{
	/// <summary>
	/// Owns the serial port it opens in its constructor and releases it through close or Dispose.
	/// </summary>
	internal class WLANComm_DA16200 : IDisposable
	{
		public enum Mode
		{
			STA = 0,
			AP = 1
		}

		public enum Sec
		{
			OPEN = 0,
			WEP = 1,
			WPA = 2,
			WPA2 = 3,
			WPA_WPA2 = 4
		};

		public enum Enc
		{
			TKIP = 0,
			AES = 1,
			TKIP_AES = 2,
		};

		/// <summary>
		/// Holds access point settings for setWFJAP and getWFJAP. idx is only sent for WEP, where
		/// getWFJAP accepts 0 to 3, and enc is only sent for the WPA family.
		/// </summary>
		public struct WFJAPSettings
		{
			public string ssid;
			public Sec sec;
			public int idx;
			public Enc enc;
			public string key;
		}

		public enum CertType
		{
			MQTT_RootCA = 0,
			MQTT_ClientCert = 1,
			MQTT_PrivateKey = 2
		};

		private SerialPort port;
		private List<string> nameList = new List<string>();
		private Hashtable settings = new Hashtable();
		/// <summary>
		/// Last byte that ended a line in readLine, kept between calls so the LF of a CR LF pair is
		/// dropped; -1 means no line has been read yet.
		/// </summary>
		private int lastChar = -1;

		/// <summary>
		/// The 5000 ms timeouts apply to each ReadByte and Write, so a reply that goes quiet for 5
		/// s makes readLine throw TimeoutException. Opening is passed to Retry.Exec with the
		/// arguments 3 and 10.
		/// </summary>
		public WLANComm_DA16200(string portName)
		{
			port = new SerialPort(portName);
			port.ReadTimeout = 5000;
			port.WriteTimeout = 5000;
			Retry.Exec(() => { port.Open(); }, 3, 10);
		}
		/// <summary>
		/// Can be called more than once; after the first call port is null.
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

		/// <summary>
		/// Sends a bare CR LF and reads no reply; any answer stays buffered until the next sendCmd
		/// discards it.
		/// </summary>
		public void sendCRLF()
		{
			sendCmd("");
		}

		/// <summary>
		/// Rejects "'," because setWFJAP wraps the SSID and key in single quotes with commas
		/// between fields, and getWFJAP finds the end of a quoted field by searching for "',". For
		/// example "ab',c" is rejected and "ab'c" passes. Bytes above 127 are refused because
		/// readLine decodes replies as ASCII. A null str throws on Contains.
		/// </summary>
		private static bool checkStr(string str)
		{
			if(str.Contains("',"))
			{
				return false;
			}

			foreach (var c in str)
			{
				if(c > 127)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The + quantifier needs at least one digit, so an empty string returns false.
		/// </summary>
		private static bool checkHex(string str)
		{
			if (Regex.IsMatch(str, "^[0-9a-fA-F]+$"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Lengths 5 and 13 accept letters, digits and underscore, while 10 and 26 accept hex only.
		/// For example "abc_1" passes, "0123456789" passes, and the 10-character "abcdefghij"
		/// fails.
		/// </summary>
		private static bool checkWepPass(string str)
		{
			switch (str.Length)
			{
				case 5:
				case 13:
					if (Regex.IsMatch(str, "^[0-9a-zA-Z_]+$"))
					{
						return true;
					}
					break;

				case 10:
				case 26:
					if (checkHex(str))
					{
						return true;
					}
					break;
			}

			return false;
		}

		/// <summary>
		/// Length 64 is checked first, so a 64-character key must be all hex. Any 8 to 63 character
		/// key passes, and 7 or 65 characters fail.
		/// </summary>
		private static bool checkWpaPass(string str)
		{
			int len = str.Length;
			if (len == 64)
			{
				if (checkHex(str))
				{
					return true;
				}
			} else if (len >= 8 && len <= 63)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// An enum value outside STA and AP returns false without sending anything.
		/// </summary>
		public bool setWFMODE(Mode mode)
		{
			int modeInt;
			switch (mode)
			{
				case Mode.STA:
					modeInt = 0;
					break;
				case Mode.AP:
					modeInt = 1;
					break;
				default:
					return false;
			}

			string cmd = String.Format("AT+WFMODE={0}", modeInt);
			sendCmd(cmd);

			string line;
			// Intermediate lines such as an echo or blank lines are skipped; the same wait loop
			// ends every command method.
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// If several "+WFMODE:" lines arrive, the last one wins. A non-numeric value throws
		/// FormatException. If the reply has no value, or a value other than 0 or 1, the method
		/// returns false with STA.
		/// </summary>
		public bool getWFMODE(out Mode mode)
		{
			int? modeInt = null;

			string cmd = "AT+WFMODE=?";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();

				if (line.StartsWith("+WFMODE:"))
				{
					int pos = "+WFMODE:".Length;
					modeInt = Int32.Parse(line.Substring(pos));
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				mode = Mode.STA;
				return false;
			}

			if (modeInt != null)
			{
				switch (modeInt)
				{
					case 0:
						mode = Mode.STA;
						break;
					case 1:
						mode = Mode.AP;
						break;

					default:
						mode = Mode.STA;
						return false;
				}
			}
			else
			{
				mode = Mode.STA;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Success is a line starting with "+INIT", not "OK". Because the 5 s timeout applies per
		/// byte, the module must send something within every 5 s while it restarts.
		/// </summary>
		public bool restart()
		{
			string cmd = "AT+RESTART";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (!line.StartsWith("+INIT") && !line.StartsWith("ERROR"));

			if (!line.StartsWith("+INIT"))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Always sends the fixed code JP.
		/// </summary>
		public bool setWFCC()
		{
			string cmd = "AT+WFCC=JP";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Accepts values strictly inside the bounds. For example 32400 is sent, while 43200 or
		/// -43200 throws before anything is written.
		/// </summary>
		public bool setTZONE(int timeZone)
		{
			if ((timeZone <= -43200) || (timeZone >= 43200))
			{
				throw new Exception(String.Format("タイムゾーン({0})が範囲外です", timeZone));
			}

			string cmd = String.Format("AT+TZONE={0}", timeZone);
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while(line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns false both on an error reply and on an "OK" with no "+TZONE:" line.
		/// </summary>
		public bool getTZONE(out int timeZone)
		{
			int? timeZoneInt = null;

			string cmd = "AT+TZONE=?";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();

				if(line.StartsWith("+TZONE:"))
				{
					int pos = "+TZONE:".Length;
					timeZoneInt = Int32.Parse(line.Substring(pos));
				}
			} while(line != "OK" && !line.StartsWith("ERROR"));

			if(line != "OK" || timeZoneInt == null)
			{
				timeZone = 0;
				return false;
			}
			timeZone = (int)timeZoneInt;
			return true;
		}

		/// <summary>
		/// Validates before sending. The SSID must be 1 to 32 characters and both ssid and key must
		/// pass checkStr, so key must be non-null even for OPEN. For example OPEN "home" sends
		/// AT+WFJAP='home',0. WPA2 with AES and key "password" sends
		/// AT+WFJAP='home',3,1,'password'.
		/// </summary>
		public bool setWFJAP(WFJAPSettings settings)
		{
			string cmd = null;

			var ssid = settings.ssid;
			var sec = (Int32)settings.sec;
			var idx = settings.idx;
			var enc = (Int32)settings.enc;
			var key = settings.key;

			if (ssid.Length < 1 || ssid.Length > 32)
			{
				throw new Exception("SSIDの長さが範囲外です");
			}
			if (checkStr(ssid) == false)
			{
				throw new Exception("このSSIDは指定できません");
			}
			if (checkStr(key) == false)
			{
				throw new Exception("このパスワードは指定できません");
			}

			switch (settings.sec)
			{
				case Sec.OPEN:
					cmd = String.Format("AT+WFJAP='{0}',{1}", ssid, sec);
					break;

				case Sec.WEP:
					if (checkWepPass(key) == false)
					{
						throw new Exception("不正なWEPパスワードです。\n5文字または13文字の英数および_のみで構成される文字列、\nもしくは10桁または26桁の16進数で指定してください");
					}
					cmd = String.Format("AT+WFJAP='{0}',{1},{2},'{3}'", ssid, sec, idx, key);
					break;

				case Sec.WPA:
				case Sec.WPA2:
				case Sec.WPA_WPA2:
					if (checkWpaPass(key) == false)
					{
						throw new Exception("不正なWPAパスワードです。\n8～63文字の文字列、もしくは64桁の16進数で指定してください");
					}
					cmd = String.Format("AT+WFJAP='{0}',{1},{2},'{3}'", ssid, sec, enc, key);
					break;
			}

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while(line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			// Wait for WFJAP result
			int timeout = port.ReadTimeout;
			// The first "OK" only acknowledges the command; the join result comes later as a
			// "+WFJAP" line. The timeout is raised to 35 s per byte meanwhile, and finally
			// restores it even when a TimeoutException escapes. This loop has no ERROR exit, so it
			// ends only on a "+WFJAP" line or an exception.
			try
			{
				port.ReadTimeout = 35000;
				do
				{
					line = readLine();
				} while (!line.StartsWith("+WFJAP"));
			}
			finally
			{
				port.ReadTimeout = timeout;
			}

			// Only a result beginning "+WFJAP:1" counts as connected.
			return line.StartsWith("+WFJAP:1");
		}

		/// <summary>
		/// Parses a reply of the form '&lt;ssid&gt;',&lt;sec&gt;[,&lt;idx or
		/// enc&gt;,'&lt;key&gt;']. Tracing "+WFJAP:'home',3,1,'secret'": the SSID quote is at 7 and
		/// "'," at 12, so ssid is "home". sec is "3" (WPA2). enc is "1" (AES), starting at 16. The
		/// key quote is at 18, and with no further "'," the key is taken up to the closing quote as
		/// "secret".
		/// </summary>
		public bool getWFJAP(out WFJAPSettings settings)
		{
			string cmd;
			string line;
			int pos, pos2;

			string ssid = "";
			Sec sec = Sec.WPA2;
			int idx = 0;
			Enc enc = Enc.AES;
			string key = "";

			cmd = "AT+WFJAP=?";
			sendCmd(cmd);

			do
			{
				line = readLine();

				// 7 is the length of "+WFJAP:", so the SSID must open with a quote right after the
				// header.
				if (line.StartsWith("+WFJAP:"))
				{
					pos = 7;
					if (line[pos] != '\'')
					{
						throw new Exception("コマンドの応答が不正です");
					}
					// The SSID ends at the first "',", which is why checkStr refuses that pair.
					pos2 = line.IndexOf("',", pos + 1);
					if (pos2 < 0)
					{
						throw new Exception("コマンドの応答が不正です");
					}
					ssid = line.Substring(pos + 1, pos2 - pos - 1);

					pos = pos2 + 2;
					pos2 = line.IndexOf(",", pos + 1);
					string secstr;
					// With no comma after the security number, nothing else follows, which is the
					// OPEN form.
					if (pos2 < 0)
					{
						secstr = line.Substring(pos);
					} else
					{
						secstr = line.Substring(pos, pos2 - pos);
					}
					sec = (Sec)Int32.Parse(secstr);

					if (pos2 >= 0)
					{
						pos = pos2 + 1;

						switch (sec)
						{
							case Sec.OPEN:
								break;

							case Sec.WEP:
								pos2 = line.IndexOf(",", pos + 1);
								if (pos2 < 0)
								{
									throw new Exception("コマンドの応答が不正です");
								}
								idx = Int32.Parse(line.Substring(pos, pos2 - pos));
								// A WEP key index outside 0 to 3 is treated as a malformed reply.
								if (idx < 0 || idx > 3)
								{
									throw new Exception("コマンドの応答が不正です");
								}
								pos = pos2 + 1;
								break;

							default:
								pos2 = line.IndexOf(",", pos + 1);
								if (pos2 < 0)
								{
									throw new Exception("コマンドの応答が不正です");
								}
								enc = (Enc)Int32.Parse(line.Substring(pos, pos2 - pos));
								pos = pos2 + 1;
								break;
						}

						if (sec != Sec.OPEN)
						{
							if (line[pos] != '\'')
							{
								throw new Exception("コマンドの応答が不正です");
							}
							pos2 = line.IndexOf("',", pos + 1);
							if (pos2 < 0)
							{
								// When the key is the last field, the line must end with a quote,
								// and the substring drops both quotes.
								if (line[line.Length - 1] != '\'')
								{
									throw new Exception("コマンドの応答が不正です");
								}
								key = line.Substring(pos + 1, line.Length - pos - 2);
							} else
							{
								key = line.Substring(pos + 1, pos2 - pos - 1);
								pos = pos2 + 2;
							}
						}
					}
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			// The out struct is filled even on an error reply, holding the defaults (WPA2, AES,
			// empty strings) for any field not parsed.
			settings.ssid = ssid;
			settings.sec = sec;
			settings.idx = idx;
			settings.enc = enc;
			settings.key = key;

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Index 0 uses no suffix, so idx 0 enabled with "ntp.example" sends
		/// AT+NWSNTP=1,ntp.example, and idx 2 disabled sends AT+NWSNTP2=0. The server is left out
		/// when disabling or when server is null.
		/// </summary>
		public bool setNWSNTP(int idx, bool enable, string server = null)
		{
			string idxstr = null;
			switch (idx)
			{
				case 0:
					idxstr = "";
					break;

				case 1:
					idxstr = "1";
					break;

				case 2:
					idxstr = "2";
					break;

				default:
					throw new Exception(String.Format("SNTPサーバのインデックス({0})が範囲外です", idx));
			}

			int enableint;
			if (enable)
			{
				enableint = 1;
			} else
			{
				enableint = 0;
			}
			string cmd;
			if (enableint == 0 || server == null)
			{
				cmd = String.Format("AT+NWSNTP{0}={1}", idxstr, enableint);
			} else
			{
				cmd = String.Format("AT+NWSNTP{0}={1},{2}", idxstr, enableint, server);
			}

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The query has no "=?" and the reply header carries the same suffix, such as "+NWSNTP1:".
		/// One field gives the enable flag with an empty server. Three fields give the flag and
		/// server, and the third is ignored. Any other count, such as a server containing a comma,
		/// throws.
		/// </summary>
		public bool getNWSNTP(int idx, out bool enabled, out string server)
		{
			char[] commaChars = new char[] { ',' };

			string idxstr = null;
			switch (idx)
			{
				case 0:
					idxstr = "";
					break;

				case 1:
					idxstr = "1";
					break;

				case 2:
					idxstr = "2";
					break;

				default:
					throw new Exception(String.Format("SNTPサーバのインデックス({0})が範囲外です", idx));
			}

			string enableStr = null;
			string serverStr = null;

			string cmd = "AT+NWSNTP" + idxstr;
			string responseHeader = "+NWSNTP" + idxstr + ":";

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
				if(line.StartsWith(responseHeader))
				{
					int pos = responseHeader.Length;
					string[] split = line.Substring(pos).Split(commaChars);
					if (split.Length != 1 && split.Length != 3)
					{
						throw new Exception("SNTP設定の取得の応答が不正です");
					}
					enableStr = split[0];
					if (split.Length < 3)
					{
						serverStr = "";
					}
					else
					{
						serverStr = split[1];
					}
				}
			} while(line != "OK" && !line.StartsWith("ERROR"));

			if(line != "OK")
			{
				enabled = false;
				server = null;
				return false;
			}

			// An "OK" without a matching reply line throws instead of returning false.
			if (enableStr == null || serverStr == null)
			{
				throw new Exception("SNTP設定を受信できませんでした");
			}

			bool enable;
			switch(Int32.Parse(enableStr))
			{
				case 0:
					enable = false;
					break;

				case 1:
					enable = true;
					break;

				default:
					throw new Exception("SNTP有効設定が範囲外の値です");
			}

			enabled = enable;
			server = serverStr;

			return true;
		}

		public bool setNWSNS(int idx, string server)
		{
			string idxstr = null;
			switch (idx)
			{
				case 0:
					idxstr = "";
					break;

				case 1:
					idxstr = "1";
					break;

				case 2:
					idxstr = "2";
					break;

				default:
					throw new Exception(String.Format("SNTPサーバのインデックス({0})が範囲外です", idx));
			}

			// The server text is appended as is, with no quoting or checks.
			string cmd = "AT+NWSNS" + idxstr + "=" + server;

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while(line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		public bool getNWSNS(int idx, out string server)
		{
			char[] commaChars = new char[] { ',' };

			string idxstr = null;
			switch (idx)
			{
				case 0:
					idxstr = "";
					break;

				case 1:
					idxstr = "1";
					break;

				case 2:
					idxstr = "2";
					break;

				default:
					throw new Exception(String.Format("SNTPサーバのインデックス({0})が範囲外です", idx));
			}

			string serverStr = null;

			string cmd = "AT+NWSNS" + idxstr;
			string responseHeader = "+NWSNS" + idxstr + ":";

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
				if (line.StartsWith(responseHeader))
				{
					int pos = responseHeader.Length;
					// Everything after the header is kept, commas included.
					serverStr = line.Substring(pos);
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				server = null;
				return false;
			}

			if (serverStr == null)
			{
				throw new Exception("SNTP設定を受信できませんでした");
			}

			server = serverStr;

			return true;
		}

		public bool setNWSNUP(int period)
		{
			// Both bounds are inclusive: 60 and 129600 are sent, while 59 throws.
			if (period < 60 || period > 129600)
			{
				throw new Exception(String.Format("SNTP同期間隔({0})が範囲外です", period));
			}

			string cmd = String.Format("AT+NWSNUP={0}", period);

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		public bool getNWSNUP(out int period)
		{
			int? periodInt = null;

			string cmd = "AT+NWSNUP";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();

				if (line.StartsWith("+NWSNUP:"))
				{
					int pos = "+NWSNUP:".Length;
					periodInt = Int32.Parse(line.Substring(pos));
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK" || periodInt == null)
			{
				period = 0;
				return false;
			}
			period = (int)periodInt;
			return true;
		}

		/// <summary>
		/// The UInt16 parameter hides the port field, but sendCmd and readLine still use the field.
		/// </summary>
		public bool setNWMQBR(string hostname, UInt16 port)
		{
			string cmd = String.Format("AT+NWMQBR={0},{1}", hostname, port);

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		public bool getNWMQBR(out string hostname, out UInt16 port)
		{
			char[] commaChars = new char[] { ',' };

			string hostnameStr = null;
			string portStr = null;

			string cmd = "AT+NWMQBR=?";
			string responseHeader = "+NWMQBR:";

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
				if (line.StartsWith(responseHeader))
				{
					int pos = responseHeader.Length;
					string[] split = line.Substring(pos).Split(commaChars);
					if (split.Length != 2)
					{
						throw new Exception("MQTT設定の取得の応答が不正です");
					}
					hostnameStr = split[0];
					portStr = split[1];
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			// These two error replies are treated as no broker set, giving hostname "" and port
			// 1883 with a true result. A port above 65535 would make UInt16.Parse throw
			// OverflowException.
			if (line == "ERROR:-7" || line == "ERROR:-638")
			{
				hostnameStr = "";
				portStr = "1883";
			}
			else if (line != "OK")
			{
				hostname = null;
				port = 0;
				return false;
			}

			if (hostnameStr == null || portStr == null)
			{
				throw new Exception("MQTT設定を受信できませんでした");
			}

			hostname = hostnameStr;
			port = UInt16.Parse(portStr);

			return true;
		}

		public bool setNWMQTLS(bool enable)
		{
			int enableint = 0;
			if (!enable)
			{
				enableint = 0;
			}
			else
			{
				enableint = 1;
			}

			string cmd = String.Format("AT+NWMQTLS={0}", enableint);

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Unlike most getters, a missing value or one other than 0 or 1 throws instead of
		/// returning false.
		/// </summary>
		public bool getNWMQTLS(out bool enable)
		{
			int? intValue = null;

			string cmd = "AT+NWMQTLS";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
				if (line.StartsWith("+NWMQTLS:"))
				{
					int pos = "+NWMQTLS:".Length;
					intValue = Int32.Parse(line.Substring(pos));
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				enable = false;
				return false;
			}
			
			if (intValue != null)
			{
				switch (intValue)
				{
					case 0:
						enable = false;
						break;

					case 1:
						enable = true;
						break;

					default:
						throw new Exception("TLS有効設定が範囲外の値です");
				}
			}
			else
			{
				throw new Exception("TLS有効設定が範囲外の値です");
			}

			return true;
		}

		public bool setNWMQCID(string clientId)
		{
			string cmd = "AT+NWMQCID=" + clientId;

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		public bool getNWMQCID(out string clientId)
		{
			string cmd = "AT+NWMQCID";
			sendCmd(cmd);

			string strValue = null;

			string line;
			do
			{
				line = readLine();
				if (line.StartsWith("+NWMQCID:"))
				{
					int pos = "+NWMQCID:".Length;
					strValue = line.Substring(pos);
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				clientId = null;
				return false;
			}

			if (strValue == null)
			{
				throw new Exception("クライアントIDを受信できませんでした");
			}

			clientId = strValue;

			return true;
		}

		public bool setNWMQTP(string topic)
		{
			string cmd = "AT+NWMQTP=" + topic;

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		public bool getNWMQTP(out string topic)
		{
			string cmd = "AT+NWMQTP";
			sendCmd(cmd);

			string strValue = null;

			string line;
			do
			{
				line = readLine();
				if (line.StartsWith("+NWMQTP:"))
				{
					int pos = "+NWMQTP:".Length;
					strValue = line.Substring(pos);
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			// These two error replies mean no topic is set, so an empty topic is returned with
			// true.
			if (line == "ERROR:-7" || line == "ERROR:-662")
			{
				strValue = "";
			}
			else if (line != "OK")
			{
				topic = null;
				return false;
			}

			if (strValue == null)
			{
				throw new Exception("Topicを受信できませんでした");
			}

			topic = strValue;

			return true;
		}

		public bool setNWMQQOS(int qos)
		{
			if (qos < 0 || qos > 2)
			{
				throw new Exception(String.Format("MQTT QoSレベル({0})が範囲外です", qos));
			}

			string cmd = String.Format("AT+NWMQQOS={0}", qos);

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The value is returned as parsed, with no check against the 0 to 2 range that setNWMQQOS
		/// enforces.
		/// </summary>
		public bool getNWMQQOS(out int qos)
		{
			int? intValue = null;

			string cmd = "AT+NWMQQOS";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();

				if (line.StartsWith("+NWMQQOS:"))
				{
					int pos = "+NWMQQOS:".Length;
					intValue = Int32.Parse(line.Substring(pos));
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK" || intValue == null)
			{
				qos = 0;
				return false;
			}

			qos = (int)intValue;

			return true;
		}


		public bool setNWMQDEL()
		{
			string cmd = "AT+NWMQDEL";

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Unlike the other getters, an "OK" without a "+NWCCRT:" line returns true with value 0.
		/// </summary>
		public bool reqNWCCRT(out int value)
		{
			int valueInt = 0;

			string cmd = "AT+NWCCRT";
			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
				if (line.StartsWith("+NWCCRT:"))
				{
					int pos = "+NWCCRT:".Length;
					valueInt = Int32.Parse(line.Substring(pos));
				}
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if(line != "OK")
			{
				value = 0;
				return false;
			}

			value = valueInt;
			return true;
		}

		public bool reqNWDCRT()
		{
			string cmd = "AT+NWDCRT";

			sendCmd(cmd);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Sends ESC, then "C&lt;type&gt;,", then the data, then ETX, and waits for OK or ERROR.
		/// Input is discarded first so the reply read afterwards belongs to this transfer. For
		/// example, 250 bytes with ample buffer space go out as 100, 100 and 50.
		/// </summary>
		public bool storeCert(CertType certType, byte[] data)
		{
			byte[] ESC = new byte[] { 0x1b };
			byte[] ETX = new byte[] { 0x03 };

			string cmd = String.Format("C{0},", ((int)certType).ToString());

			port.DiscardInBuffer();

			port.Write(ESC, 0, ESC.Length);
			port.Write(cmd);
			int offset = 0;
			while(offset < data.Length)
			{
				int size = data.Length - offset;
				// Each write is capped by the free space in the output buffer and by 100 bytes, so
				// a full buffer gives size 0 and the loop tries again.
				int free = port.WriteBufferSize - port.BytesToWrite;
				if (size > free) { size = free; }
				if (size > 100) { size = 100; }
				if(size > 0)
				{
					port.Write(data, offset, size);
					offset += size;
				}
				Task.Delay(1);
			}
			while(port.BytesToWrite >= port.WriteBufferSize)
			{
				Task.Delay(1);
			}
			port.Write(ETX, 0, ETX.Length);

			string line;
			do
			{
				line = readLine();
			} while (line != "OK" && !line.StartsWith("ERROR"));

			if (line != "OK")
			{
				return false;
			}

			return true;
		}

		private void sendCmd(string cmd, byte[] data = null)
		{
			// Dropping stale input keeps earlier replies or unsolicited lines from being read as
			// this command's answer.
			port.DiscardInBuffer();

			port.Write(cmd + "\r\n");
		}

		/// <summary>
		/// Reads bytes until CR or LF. An LF that directly follows the CR that ended the previous
		/// line is skipped, so "OK\r\n" yields one "OK" and the next call starts cleanly.
		/// Consecutive terminators give empty strings, which the wait loops ignore. Bytes above 127
		/// decode to '?' through ASCII.
		/// </summary>
		private string readLine(SerialPort port = null)
		{
			List<Byte> line = new List<Byte>();

			if(port == null)
			{
				port = this.port;
			}

			int chr;
			for(;;)
			{
				chr = port.ReadByte();
				if(lastChar == '\r' && chr == '\n')
				{
					continue;
				}
				if(chr == '\r' || chr == '\n')
				{
					break;
				}
				line.Add((byte)chr);
			}

			lastChar = chr;

			return Encoding.ASCII.GetString(line.ToArray());
		}

		/// <summary>
		/// Strips one pair of surrounding double quotes. "\"abc\"" gives "abc" and "\"\"" gives an
		/// empty string, while null, a single character or an unquoted value gives null.
		/// </summary>
		private string getStr(string str)
		{
			char strChar = '"';
			if (str == null || str.Length < 2)
			{
				return null;
			}
			if (str[0] != strChar)
			{
				return null;
			}
			if (str[str.Length - 1] != strChar)
			{
				return null;
			}
			return str.Substring(1, str.Length - 2);
		}

		/// <summary>
		/// Closes the port through close, so a later close call does nothing.
		/// </summary>
		public void Dispose()
		{
			close();
		}
	}
}
