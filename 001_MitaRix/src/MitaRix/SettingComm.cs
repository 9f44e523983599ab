/*
 * Talks to a device over a serial port using one command line and one reply line per call. Each
 * public method goes through sendCmd, which writes the command with CR LF, reads a line with
 * readLine and splits it at the first space into a head token and the rest. Most methods use only
 * that second part: they parse it as a decimal int, return it as text, or split it into three
 * shorts. All calls share the port opened in the constructor, and readLine keeps the last line
 * terminator in lastChar between calls. close or Dispose releases the port.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace MitaRix
{
    class SettingComm : IDisposable
    {
        private SerialPort port;        // シリアルポート
        private List<string> nameList = new List<string>();               // 機能名称リスト
        private Hashtable settings = new Hashtable();               // 機能名称:値リスト

        public SettingComm(string portName)
        {
            port = new SerialPort(portName);
            // ReadByte throws TimeoutException when no byte arrives within 3000 ms; getUnitType
            // and getCustom lower this to 1000 ms for their own call.
            port.ReadTimeout = 3000;
            port.WriteTimeout = 3000;

            Retry.Exec(() => { port.Open(); }, 3, 10);
        }

        // 機能設定値読み出し
        public int load()
        {
            string[] lines = sendCmd("load");
            // The second token is parsed as a decimal int, so a reply whose second token is '0'
            // returns 0. A missing token raises the read error, and non-numeric text raises 応答エラー.
            if (lines.Length < 2) { throw new Exception("設定値読み出しエラー"); }
            try
            {
                return int.Parse(lines[1]);
            }
            catch
            {
                throw new Exception("応答エラー");
            }
        }

        // 機能設定値保存
        public int save()
        {
            string[] lines = sendCmd("save");
            if (lines.Length < 2) { throw new Exception("設定値保存エラー"); }
            try
            {
                return int.Parse(lines[1]);
            }
            catch
            {
                throw new Exception("応答エラー");
            }
        }

        // 指定名称の機能設定値取得
        public string getSetting(string name)
        {
            char[] delimitter = { ' ' };
            string[] lines = sendCmd("get " + name + "\r\n");
            // A reply with fewer than two tokens returns an empty string. Otherwise the head must
            // echo the name with a colon: for name 'vol', the reply 'vol: 5' returns '5', and any
            // other head throws.
            if (lines.Length < 2) { return ""; }
            if (lines[0] != name + ":") { throw new Exception("設定値取得 応答エラー : " + name); }
            return lines[1];
        }

        // 指定名称の機能に設定値設定
        public string setSetting(string name, string value)
        {
            char[] delimitter = { ' ' };
            string[] lines = sendCmd("set " + name + " " + value + "\r\n");
            // The head token is not checked here. The text after the first space is returned, or
            // an empty string when the reply has a single token.
            if (lines.Length < 2) { return ""; }
            return lines[1];
        }

        // 終了
        public void close()
        {
            // Setting port to null turns a second call, such as Dispose after close, into a no-op.
            if (port == null) { return; }
            port.Close();
            port = null;
        }

        // メッセージサイズ取得
        public int getMsgSize()
        {
            string[] lines = sendCmd("getMsgSize");
            if (lines.Length < 2) { throw new Exception("メッセージサイズ取得エラー"); }
            try
            {
                return int.Parse(lines[1]);
            }
            catch
            {
                throw new Exception("応答エラー");
            }
        }

        // ファームウェアバージョン取得
        public string getVer()
        {
            string[] lines = sendCmd("getVer");
            if (lines.Length < 2) { throw new Exception("ファームウェアバージョン取得エラー"); }
            return lines[1];
        }

        // ユニット種別取得（レスポンス無し対応）
        public string getUnitType()
        {
            // The finally block restores the saved timeout whether the read succeeds or throws.
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 1000;

            string[] lines = null;
            try
            {
                lines = sendCmd("getType");
            }
            catch (TimeoutException e)
            {
                // null means the device did not answer in time. A reply that is too short throws
                // below instead.
                return null;
            }
            finally
            {
                port.ReadTimeout = orgTimeout;
            }

            if (lines.Length < 2) { throw new Exception("ユニット種別取得エラー"); }
            return lines[1];
        }

        // 追加機能(ロボット情報)取得(レスポンス無し対応)
        public string getCustom()
        {
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 1000;
            string[] lines = null;
            try
            {
                lines = sendCmd("getCustom");
            }
            catch (TimeoutException e)
            {
                return null;
            }
            finally
            {
                port.ReadTimeout = orgTimeout;
            }

            // A short reply gives an empty string, so callers see null for no answer and "" for an
            // answer without a value.
            if (lines.Length < 2) { return ""; }
            return lines[1];
        }



       // ユニット種別取得
        public string getType()
        {
            string[] lines = sendCmd("getType");
            if (lines.Length < 2) { throw new Exception("ファームウェアバージョン取得エラー"); }
            return lines[1];
        }

        // ローダモード起動
        public int resetToLoader()
        {
            string[] lines = null;
            int result = -1;
            try
            {
                lines = sendCmd("resetToLoader");
            }
            catch (System.IO.IOException e)
            {
                // An IOException during the exchange is reported as 0.
                return 0;
            }

            try
            {
                // 'FFFFFFFF' gives 0. If there is no second token, lines[1] throws
                // IndexOutOfRangeException, and it and non-numeric text both end in the catch with
                // -1.
                if (lines[1] == "FFFFFFFF") { return 0; }
                result = int.Parse(lines[1]);

            }
            catch (Exception e)
            {
                return -1;
            }
            return result;
        }

        // 加速度センサの値取得
        public short[] getAccel()
        {
            char[] delimitter = { ' ' };
            string[] lines = sendCmd("getAccel");
            if (lines.Length < 2) { throw new Exception("加速度取得エラー"); }

            // The values must be separated by single spaces: '12 -5 1024' yields {12, -5, 1024}. A
            // double space leaves an empty entry that short.Parse rejects, and entries past the
            // third are ignored.
            string[] parms = lines[1].Split(delimitter);
            if (parms.Length < 3) { throw new Exception("加速度取得エラー"); }

            short[] result = new short[3];
            try
            {
                for (int i = 0; i < 3; i++) { result[i] = short.Parse(parms[i]); }
            }
            catch (Exception e)
            {
                throw new Exception("応答エラー");
            }

            return result;
        }

        // シリアルデータ送受信
        private string[] sendCmd(string cmd)
        {
            char[] delimitter = { ' ' };
            port.Write(cmd + "\r\n");
            string line = readLine(port);
            // With count 2 the line splits at its first space only, so 'ver: 1.2 beta' gives
            // ['ver:', '1.2 beta']. An empty line gives an empty array.
            return line.Split(delimitter, 2, StringSplitOptions.RemoveEmptyEntries);
        }

        private const int EOF = -1;
        /// <summary>
        /// Persists across readLine calls and holds the terminator that ended the previous line.
        /// </summary>
        private int lastChar = EOF;

        private string readLine(SerialPort port)
        {
            List<byte> list = new List<byte>();

            int ch;

            while (true)
            {
                ch = port.ReadByte();

                // While the previous line ended in '\r', each '\n' read in this call is skipped,
                // so CR LF counts as one line end. lastChar changes only after the loop.
                if (lastChar == '\r')
                {
                    if (ch == '\n')
                    {
                        continue;
                    }
                }

                if (ch == '\r' || ch == '\n')
                {
                    break;
                }
                list.Add((byte)ch);
            }

            lastChar = ch;
            // Encoding.ASCII turns any byte above 0x7F into '?'.
            return Encoding.ASCII.GetString(list.ToArray());
        }

        public void Dispose()
        {
            this.close();
        }
    }
}
