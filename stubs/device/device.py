#!/usr/bin/env python3
"""計測ユニット (SELSELS BOX) の代替 (stand-in)。実機ではなく、MitaRix の動作確認用の簡単な相手役。

疑似端末 (pty) を開いて raw モードにし、シリアルポートのパス (既定 /dev/ttyUSB0) としてリンクする。
MitaRix のクライアントクラスが送るコマンドに答える (../shared/device-protocols.md にまとめたもの):
  - ユニット (SettingComm): getVer, getType, getCustom, get/set, load/save, getMsgSize, getAccel, resetToLoader
  - ローダ (UpdateComm): Intel HEX の受信, check, getNewVer, getNewType, getNewCustom, copy, boot
  - LTE-M 通信モジュール SIM7080G (WWANComm_SIM7080G): PDP コンテキスト, 認証, ファイル書込・削除, SSL 変換
set された値は覚えて get で返す (一度も set されていない名前は 0)。
Mono の SerialPort が pty を開けるよう、MitaRix は ptyshim.so を LD_PRELOAD して起動する。
標準ライブラリのみを使う。
"""
import argparse
import csv
import errno
import os
import re
import signal
import sys
import termios
import time
import tty


class Port:
    """pty のマスター側。行単位と長さ指定の読み出し、応答の書き込み。"""

    def __init__(self, link):
        self.master, slave = os.openpty()
        tty.setraw(slave)
        self.name = os.ttyname(slave)
        # スレーブは閉じておく (MitaRix が開く)
        os.close(slave)
        self.link = link
        if os.path.lexists(link):
            os.remove(link)
        os.symlink(self.name, link)
        self.buf = b""

    def _fill(self):
        closed = False
        while True:
            try:
                data = os.read(self.master, 4096)
                break
            except OSError as e:
                # スレーブ側 (MitaRix) がポートを開いていない間は EIO になる
                if e.errno != errno.EIO:
                    raise
                if not closed:
                    # 実機のポートと同じく、閉じられたら読み残し (応答の LF など) を捨てる
                    fd = os.open(self.name, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
                    termios.tcflush(fd, termios.TCIFLUSH)
                    os.close(fd)
                    closed = True
                time.sleep(0.05)
        if not data:
            raise EOFError
        self.buf += data

    def read_line(self):
        """CR, LF, CR LF のいずれかで終わる空でない行を返す"""
        while True:
            m = re.search(rb"[\r\n]", self.buf)
            if m:
                line, self.buf = self.buf[:m.start()], self.buf[m.end():]
                if line:
                    return line.decode("latin-1")
            else:
                self._fill()

    def read_exact(self, n):
        while len(self.buf) < n:
            self._fill()
        data, self.buf = self.buf[:n], self.buf[n:]
        return data

    def read_until(self, end):
        while end not in self.buf:
            self._fill()
        data, _, self.buf = self.buf.partition(end)
        return data

    def write(self, line):
        log("<", line)
        os.write(self.master, (line + "\r\n").encode("latin-1"))

    def close(self):
        if os.path.islink(self.link):
            os.remove(self.link)


def log(direction, text):
    print(direction, text, file=sys.stderr, flush=True)


def hex_record(line):
    """Intel HEX の1行を (種別, アドレス, データ) にする。チェックサムが合わなければ None"""
    try:
        raw = bytes.fromhex(line[1:])
    except ValueError:
        return None
    if len(raw) < 5 or len(raw) != raw[0] + 5 or sum(raw) & 0xFF != 0:
        return None
    return raw[3], (raw[1] << 8) | raw[2], raw[4:-1]


class Unit:
    """ユニット本体とローダ"""

    def __init__(self, args):
        self.args = args
        self.version = args.version
        self.unit_type = args.type
        self.custom = "" if args.custom == "standard" else args.custom
        self.values = dict(v.split("=", 1) for v in args.value)
        self.loader = False

    # 送信メッセージ (JSON) のバイト数: 有効な Msg_* 項目ごとに "キー":値(8桁)、
    # Msg_MODBUS_RecvData が有効なら JSON キーのある MODBUS データごとに "キー":値(ワード数×4桁)
    def msg_size(self):
        def num(name):
            try:
                return int(self.values.get(name, "0"))
            except ValueError:
                return 0

        fields = [len(name) - len("Msg_") + 3 + 8 for name in self.values
                  if name.startswith("Msg_") and name != "Msg_MODBUS_RecvData" and num(name) != 0]
        if num("Msg_MODBUS_RecvData") != 0:
            for i in range(1, 33):
                key = self.values.get("MODBUS_Data%d_JsonKey" % i, "")
                words = num("MODBUS_Data%d_DataNum" % i)
                if key and words > 0:
                    fields.append(len(key) + 3 + 4 * words)
        size = 2 + sum(fields) + max(0, len(fields) - 1)
        return -1 if size > self.args.max_msg_size else size

    def handle(self, port, line):
        if self.loader:
            return self.handle_loader(port, line)
        cmd, _, rest = line.partition(" ")
        if cmd == "getVer":
            port.write("getVer: " + self.version)
        elif cmd == "getType":
            port.write("getType: " + self.unit_type)
        elif cmd == "getCustom":
            port.write(("getCustom: " + self.custom).rstrip())
        elif cmd == "get":
            if rest == "GNSS_Antenna":
                port.write("GNSS_Antenna: %d" % self.args.gnss_antenna)
            else:
                port.write("%s: %s" % (rest, self.values.get(rest, "0")))
        elif cmd == "set":
            name, _, value = rest.partition(" ")
            self.values[name] = value
            port.write("set: 0")
        elif cmd in ("load", "save"):
            port.write(cmd + ": 0")
        elif cmd == "getMsgSize":
            port.write("getMsgSize: %d" % self.msg_size())
        elif cmd == "getAccel":
            port.write("getAccel: " + self.args.accel)
        elif cmd == "resetToLoader":
            port.write("resetToLoader: 0")
            self.loader = True
            self.image = bytearray()
            self.copied = False
        else:
            return False
        return True

    def new_version(self):
        m = re.search(rb"\d\d\.\d\d\.\d\d", bytes(self.image))
        return m.group().decode() if m else None

    def handle_loader(self, port, line):
        if line.startswith(":"):
            record = hex_record(line)
            if record is None:
                port.write("result: FFFFFFFF")
                return True
            rtype, _, data = record
            if rtype == 0:
                self.image += data
            port.write("result: 00000000")
        elif line == "getVer":
            port.write("getVer: " + self.version)
        elif line == "getNewVer":
            port.write("getNewVer: " + (self.new_version() or "FFFFFFFF"))
        elif line in ("getType", "getNewType"):
            port.write("%s: %s" % (line, self.unit_type))
        elif line in ("getCustom", "getNewCustom"):
            port.write("%s: %s" % (line, self.custom or "0"))
        elif line == "check":
            port.write("result: 0")
        elif line == "copy":
            self.copied = True
            port.write("result: 0")
        elif line == "boot":
            port.write("result: 0")
            if self.copied and self.new_version():
                self.version = self.new_version()
            self.loader = False
        else:
            return False
        return True


def fields(text):
    """AT コマンドのカンマ区切りの引数 (ダブルクォートを外す)"""
    return next(csv.reader([text]))


class SIM7080G:
    """LTE-M 通信モジュール SIM7080G (WWANComm_SIM7080G)。コマンドは CR で終わる"""

    def __init__(self):
        self.pdp_type, self.apn = "IP", ""
        self.auth_type, self.user, self.password = 0, "", ""
        self.files = {}

    def handle(self, port, line):
        cmd, _, arg = line.partition("=")
        if cmd in ("AT+IFC", "AT+IPR", "AT+CLTS") or line in ("AT+CFSINIT", "AT+CFSTERM"):
            ok = True
        elif line == "AT+CGDCONT?":
            port.write('+CGDCONT: 1,"%s","%s"' % (self.pdp_type, self.apn))
            ok = True
        elif cmd == "AT+CGDCONT":
            _, self.pdp_type, self.apn = fields(arg)[:3]
            ok = True
        elif line == "AT+CGAUTH?":
            port.write("+CGAUTH: 1,%d" % self.auth_type + (',"%s"' % self.user if self.auth_type else ""))
            ok = True
        elif cmd == "AT+CGAUTH":
            f = fields(arg)
            self.auth_type = int(f[1])
            self.password, self.user = (f[2], f[3]) if len(f) >= 4 else ("", "")
            ok = True
        elif cmd == "AT+CFSWFILE":
            index, name, mode, length = fields(arg)[:4]
            port.write("DOWNLOAD")
            data = port.read_exact(int(length))
            log("#", "%d bytes to %s/%s" % (len(data), index, name))
            key = (index, name)
            self.files[key] = (self.files.get(key, b"") if mode == "1" else b"") + data
            ok = True
        elif cmd == "AT+CFSDFILE":
            index, name = fields(arg)[:2]
            ok = self.files.pop((index, name), None) is not None
        elif cmd == "AT+CSSLCFG":
            f = fields(arg)
            ok = f[0] == "convert" and all(any(n == name for _, name in self.files) for n in f[2:])
        else:
            return False
        port.write("OK" if ok else "ERROR")
        return True


def main():
    parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    parser.add_argument("--port", default="/dev/ttyUSB0", help="リンクするシリアルポートのパス (既定 /dev/ttyUSB0)")
    parser.add_argument("--version", default="01.08.00", help="ファームウェアバージョン (既定 01.08.00)")
    parser.add_argument("--type", default="A", help="ユニット種別 A, B, C (既定 A)")
    parser.add_argument("--custom", default="standard", help="カスタマイズ種別 (既定 standard = 標準)")
    parser.add_argument("--gnss-antenna", type=int, default=1, help="GNSS_Antenna の値 (既定 1)")
    parser.add_argument("--accel", default="0 0 1000", help="getAccel が返す X Y Z [mg] (既定 '0 0 1000')")
    parser.add_argument("--value", action="append", default=[], metavar="NAME=VALUE", help="設定値の初期値 (繰り返し可)")
    parser.add_argument("--max-msg-size", type=int, default=1024, help="送信メッセージの最大バイト数 (既定 1024)")
    args = parser.parse_args()

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    port = Port(args.port)
    log("#", "listening on %s -> %s" % (args.port, port.name))
    handlers = [Unit(args), SIM7080G()]
    try:
        while True:
            line = port.read_line()
            log(">", line)
            if not any(h.handle(port, line) for h in handlers):
                log("#", "unknown command")
    except (KeyboardInterrupt, EOFError):
        pass
    finally:
        port.close()


if __name__ == "__main__":
    main()
