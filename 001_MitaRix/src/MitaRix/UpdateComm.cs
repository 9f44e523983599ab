/*
 * Drives a firmware update over a serial port using the same exchange as SettingComm: one command
 * written with CR LF, then one reply line split into a head token and the rest. sendHexLine sends
 * HEX records one line at a time. The other commands check or copy the firmware area, reboot, or
 * query the current and new version, type and custom strings. Status values are accepted only
 * under the head 'result:' and are read as hexadecimal. Long-running commands raise the shared
 * port's read timeout for their exchange, then set it back.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Collections;
using System.Collections.Generic;

// HEXデータ送信クラス
namespace MitaRix
{
    class UpdateComm : IDisposable
    {
        private SerialPort port;        // シリアルポート
        private List<string> nameList = new List<string>();               // 機能名称リスト
        private Hashtable settings = new Hashtable();               // 機能名称:値リスト

        public UpdateComm(string portName)
        {
            port = new SerialPort(portName);
            port.ReadTimeout = 3000;
            port.WriteTimeout = 3000;
            port.NewLine = "\r\n";

            Retry.Exec(() => { port.Open(); }, 3, 10);
        }

        // 終了
        public void close()
        {
            if (port == null) { return; }
            port.Close();
            port = null;
        }

        // HEXデータを1行送信
        public int sendHexLine(string line)
        {
            // A record must start with ':'. An empty string throws IndexOutOfRangeException here,
            // before anything is written.
            if (line[0] != ':') { throw new Exception("不正なHEXデータ"); }
            string[] lines = sendCmd(line);
            if (lines[0] != "result:") { throw new Exception("不正な応答"); }
            int result;
            int.Parse(lines[1], System.Globalization.NumberStyles.HexNumber);
            // The value is hexadecimal: 'result: 1A' returns 26, and 'FFFFFFFF' converts to -1.
            result = Convert.ToInt32(lines[1], 16);
            return result;
        }

        // ファーム領域のチェックサム照合
        public int checkFirm()
        {
            string[] lines = null;

            int orgTimeout = port.ReadTimeout;
            // The check command may take up to 10000 ms to answer. The earlier timeout is put back
            // once sendCmd returns.
            port.ReadTimeout = 10000;

            lines = sendCmd("check");

            port.ReadTimeout = orgTimeout;

            // Here a head other than 'result:' is reported as 0, while sendHexLine throws for it.
            if (lines[0] != "result:") { return 0; }
            int result;
            int.Parse(lines[1], System.Globalization.NumberStyles.HexNumber);
            result = Convert.ToInt32(lines[1], 16);
            return result;
        }

        // 一時領域データのコピー
        public int copyFirm()
        {
            string[] lines = null;

            int orgTimeout = port.ReadTimeout;
            // The copy command gets 20000 ms, twice the check timeout.
            port.ReadTimeout = 20000;

            lines = sendCmd("copy");

            port.ReadTimeout = orgTimeout;

            if (lines[0] != "result:") { return 0; }
            int result;
            int.Parse(lines[1], System.Globalization.NumberStyles.HexNumber);
            result = Convert.ToInt32(lines[1], 16);
            return result;
        }

        // ファームウェアバージョン取得
        public string getVer()
        {
            int orgTimeout = port.ReadTimeout;
            // Version, type and custom queries allow 10000 ms each. A reply without a second token
            // throws.
            port.ReadTimeout = 10000;

            string[] lines = sendCmd("getVer");

            port.ReadTimeout = orgTimeout;

            if (lines.Length < 2) { throw new Exception("ファームウェアバージョン取得エラー"); }
            return lines[1];
        }

        // 更新後ファームウェアバージョン取得
        public string getNewVer()
        {
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 10000;

            string[] lines = sendCmd("getNewVer");

            port.ReadTimeout = orgTimeout;

            if (lines.Length < 2) { throw new Exception("更新後ファームウェアバージョン取得エラー"); }
            return lines[1];
        }

        // ユニット種別文字列取得
        public string getType()
        {
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 10000;
            string[] lines = sendCmd("getType");

            port.ReadTimeout = orgTimeout;

            if (lines.Length < 2) { throw new Exception("ユニット種別取得エラー"); }
            return lines[1];
        }

        // 更新後ユニット種別文字列取得
        public string getNewType()
        {
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 10000;
            string[] lines = sendCmd("getNewType");

            port.ReadTimeout = orgTimeout;

            if (lines.Length < 2) { throw new Exception("更新後ユニット種別取得エラー"); }
            return lines[1];
        }

        // 追加機能(ロボット独自情報）文字列取得
        public string getCustom()
        {
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 10000;
            string[] lines = sendCmd("getCustom");

            port.ReadTimeout = orgTimeout;

            if (lines.Length < 2) { throw new Exception("ユニット種別取得エラー"); }
            return lines[1];
        }

        public string getNewCustom()
        {
            int orgTimeout = port.ReadTimeout;
            port.ReadTimeout = 10000;
            string[] lines = sendCmd("getNewCustom");

            port.ReadTimeout = orgTimeout;

            if (lines.Length < 2) { throw new Exception("更新後ユニット種別取得エラー"); }
            return lines[1];
        }

        // 再起動
        public int boot()
        {
            string[] lines = null;
            try
            {
                lines = sendCmd("boot");
            }
            catch (System.IO.IOException e)
            {
                // An IOException while sending or reading returns 0, the same as a reply without
                // the 'result:' head.
                return 0;
            }

            if (lines[0] != "result:") { return 0; }
            int result;
            int.Parse(lines[1], System.Globalization.NumberStyles.HexNumber);
            result = Convert.ToInt32(lines[1], 16);
            return result;
        }

        // シリアルデータ送受信
        private string[] sendCmd(string cmd)
        {
            char[] delimitter = { ' ' };
            // Exactly one reply line is read per command.
            port.Write(cmd + "\r\n");
            string line = readLine(port);
            // With count 2 the line splits at its first space only, so 'result: 1A' gives
            // ['result:', '1A'] and lines[1] keeps any inner spaces.
            return line.Split(delimitter, 2, StringSplitOptions.RemoveEmptyEntries);
        }

        private const int EOF = -1;
        /// <summary>
        /// Survives between calls so the '\n' of a CR LF that ended the previous reply is dropped
        /// in the next readLine.
        /// </summary>
        private int lastChar = EOF;

        private string readLine(SerialPort port)
        {
            List<byte> list = new List<byte>();

            int ch;

            while (true)
            {
                ch = port.ReadByte();

                // While lastChar is '\r', each '\n' read in this call is skipped rather than
                // ending the line as empty.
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
            return Encoding.ASCII.GetString(list.ToArray());
        }

        public void Dispose()
        {
            this.close();
        }
    }
}
