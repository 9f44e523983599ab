#!/usr/bin/env python3
"""計測ユニット (SELSELS BOX) の代替 (stand-in)。実機ではなく、MitaRix の動作確認用の簡単な相手役。

疑似端末 (pty) を開いて raw モードにし、シリアルポートのパス (既定 /dev/ttyUSB0) としてリンクする。
MitaRix のクライアントクラスが送るコマンドに答える (../shared/device-protocols.md にまとめたもの):
  - ユニット (SettingComm): getVer, getType, getCustom, get/set, load/save, getMsgSize, getAccel, resetToLoader
  - ローダ (UpdateComm): Intel HEX の受信, check, getNewVer, getNewType, getNewCustom, copy, boot
  - 無線LAN 通信モジュール DA16200 (WLANComm_DA16200): 動作モード, アクセスポイント, SNTP, MQTT, 証明書
  - LTE-M 通信モジュール SIM7080G (WWANComm_SIM7080G): PDP コンテキスト, 認証, ファイル書込・削除, SSL 変換
  - UNISONet 通信モジュール (UNISONetComm): 子機の一覧と登録解除, 電圧モニタリング, GPIO ピンの設定とタスク, confsync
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
        while True:
            try:
                data = os.read(self.master, 4096)
                break
            except OSError as e:
                # スレーブ側 (MitaRix) がポートを開いていない間は EIO になる
                if e.errno != errno.EIO:
                    raise
                time.sleep(0.05)
        if not data:
            raise EOFError
        self.buf += data

    def read_line(self):
        """CR, LF, CR LF のいずれかで終わる空でない行を返す。
        ESC で始まる DA16200 の証明書書込は ETX までを ESC 付きの1行として返す"""
        while True:
            self.buf = self.buf.lstrip(b"\r\n")
            if self.buf.startswith(b"\x1b"):
                return self.read_until(b"\x03").decode("latin-1")
            m = re.search(rb"[\r\n]", self.buf)
            if m:
                line, self.buf = self.buf[:m.start()], self.buf[m.end():]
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

    def write(self, line, end="\r\n"):
        log("<", line)
        os.write(self.master, (line + end).encode("latin-1"))

    def close(self):
        if os.path.islink(self.link):
            os.remove(self.link)


def log(direction, text):
    print(direction, text, file=sys.stderr, flush=True)


def reply(port, line):
    port.write(line, "\r")


def hex_record(line):
    """Intel HEX の1行を (種別, データ) にする。チェックサムが合わなければ None"""
    try:
        raw = bytes.fromhex(line[1:])
    except ValueError:
        return None
    if len(raw) < 5 or len(raw) != raw[0] + 5 or sum(raw) & 0xFF != 0:
        return None
    return raw[3], raw[4:-1]


class Unit:
    """ユニット本体とローダ。
    応答は CR で終える: SettingComm と UpdateComm は CR まで読み、入力を捨てずに次のコマンドを送る。
    実機のポートなら開き直したときに空になる読み残しの LF が、pty では次の接続の最初の応答になってしまうため"""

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

        items = [len(name) - len("Msg_") + 3 + 8 for name in self.values
                  if name.startswith("Msg_") and name != "Msg_MODBUS_RecvData" and num(name) != 0]
        if num("Msg_MODBUS_RecvData") != 0:
            for i in range(1, 33):
                key = self.values.get("MODBUS_Data%d_JsonKey" % i, "")
                words = num("MODBUS_Data%d_DataNum" % i)
                if key and words > 0:
                    items.append(len(key) + 3 + 4 * words)
        size = 2 + sum(items) + max(0, len(items) - 1)
        return -1 if size > self.args.max_msg_size else size

    def handle(self, port, line):
        if self.loader:
            return self.handle_loader(port, line)
        cmd, _, rest = line.partition(" ")
        if cmd == "getVer":
            reply(port, "getVer: " + self.version)
        elif cmd == "getType":
            reply(port, "getType: " + self.unit_type)
        elif cmd == "getCustom":
            reply(port, ("getCustom: " + self.custom).rstrip())
        elif cmd == "get":
            if rest == "GNSS_Antenna":
                reply(port, "GNSS_Antenna: %d" % self.args.gnss_antenna)
            else:
                reply(port, "%s: %s" % (rest, self.values.get(rest, "0")))
        elif cmd == "set":
            name, _, value = rest.partition(" ")
            self.values[name] = value
            reply(port, "set: 0")
        elif cmd in ("load", "save"):
            reply(port, cmd + ": 0")
        elif cmd == "getMsgSize":
            reply(port, "getMsgSize: %d" % self.msg_size())
        elif cmd == "getAccel":
            reply(port, "getAccel: " + self.args.accel)
        elif cmd == "resetToLoader":
            reply(port, "resetToLoader: 0")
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
                reply(port, "result: FFFFFFFF")
                return True
            rtype, data = record
            if rtype == 0:
                self.image += data
            reply(port, "result: 00000000")
        elif line == "getVer":
            reply(port, "getVer: " + self.version)
        elif line == "getNewVer":
            reply(port, "getNewVer: " + (self.new_version() or "FFFFFFFF"))
        elif line in ("getType", "getNewType"):
            reply(port, "%s: %s" % (line, self.unit_type))
        elif line in ("getCustom", "getNewCustom"):
            reply(port, "%s: %s" % (line, self.custom or "0"))
        elif line == "check":
            reply(port, "result: 0")
        elif line == "copy":
            self.copied = True
            reply(port, "result: 0")
        elif line == "boot":
            reply(port, "result: 0")
            if self.copied:
                self.version = self.new_version() or self.version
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


class DA16200:
    """無線LAN 通信モジュール DA16200 (WLANComm_DA16200)。コマンドは CR LF で終わり、データ行の後に OK か ERROR"""

    MQTT_DEFAULTS = {"NWMQCID": "", "NWMQTP": None, "NWMQBR": None, "NWMQTLS": "0", "NWMQQOS": "0"}

    def __init__(self, ap_mode, ap_unreachable):
        self.mode = "1" if ap_mode else "0"
        self.ap_unreachable = ap_unreachable
        self.ap = None
        self.values = {"NWSNTP": "0", "NWSNS": "", "NWSNS1": "", "NWSNS2": "", "NWSNUP": "60"}
        self.values.update(self.MQTT_DEFAULTS)
        self.certs = [None, None, None]   # CA, クライアント証明書, 秘密鍵

    def handle(self, port, line):
        if line.startswith("\x1bC"):
            slot, _, data = line[2:].partition(",")
            self.certs[int(slot)] = data
            log("#", "certificate slot %s: %d bytes" % (slot, len(data)))
            port.write("OK")
            return True
        if not line.startswith("AT+"):
            return False
        name, eq, arg = line[3:].partition("=")
        if name == "WFMODE":
            if arg == "?":
                port.write("+WFMODE:" + self.mode)
            else:
                self.mode = arg
        elif name == "RESTART":
            port.write("+INIT:DONE,0")
            return True
        elif name in ("WFCC", "TZONE"):
            pass
        elif name == "WFJAP":
            if arg == "?":
                if self.ap:
                    port.write("+WFJAP:" + self.ap)
            else:
                self.ap = arg
                port.write("OK")
                port.write("+WFJAP:0,TIMEOUT" if self.ap_unreachable else "+WFJAP:1," + arg.split(",")[0])
                return True
        elif name == "NWSNTP" and eq:
            self.values[name] = arg
        elif name == "NWSNTP":
            port.write("+NWSNTP:" + ("1,%s,%s" % (self.values["NWSNS"], self.values["NWSNUP"]) if self.values[name] == "1" else "0"))
        elif name == "NWMQDEL":
            self.values.update(self.MQTT_DEFAULTS)
        elif name == "NWCCRT":
            port.write("+NWCCRT:%d" % sum(bit for bit, cert in zip((4, 2, 1), self.certs) if cert is not None))
        elif name == "NWDCRT":
            self.certs = [None, None, None]
        elif name in self.values:
            if eq and arg != "?":
                self.values[name] = arg
            elif self.values[name] is None:
                port.write("ERROR:-7")
                return True
            else:
                port.write("+%s:%s" % (name, self.values[name]))
        else:
            return False
        port.write("OK")
        return True


class UNISONet:
    """UNISONet 通信モジュール (UNISONetComm)。コマンドは LF で終わり、応答は LF で終える。
    子機 (ユニットID 2 から) ごとに電圧モニタリングのプリセットと 21 本の GPIO ピンの設定・タスクを書かれたとおりに覚え、
    gpio info で返す。状態を返すコマンドには "cmd: OK|E0n ユニットID コマンド" で答える
    (E02 不正なコマンド, E03 不正なパラメータ数, E04 不正なパラメータ値, E08 ユニットが見つからない)。
    confsync は受付 (ACC) の後に完了 (OK) を返す"""

    INIT_PARAMS = {"ain": (3,), "din": (2,), "aout": (1,), "dout": (6,)}
    TASK_PARAMS = {"ain": (3, 4), "din": (3, 4), "aout": (6, 7), "dout": (5, 6)}

    def __init__(self):
        self.units = {}
        for unit in (2, 3, 4):
            self.units[unit] = {"physical": "00:12:4b:00:1a:2b:3c:%02x" % unit, "batmon": "0",
                                "pins": [["unused"] for _ in range(21)], "tasks": [["none"] for _ in range(21)]}

    def status(self, port, code, unit, line):
        port.write("cmd: %s %s %s" % (code, unit, line), "\n")

    def handle(self, port, line):
        words = line.split()
        if words[:1] == ["unitlist"]:
            if words[1:2] == ["remove"] and len(words) == 3:
                self.status(port, "OK" if self.units.pop(int(words[2]), None) else "E08", 1, line)
            elif len(words) == 1:
                self.status(port, "OK", 1, line)
                for idx, (unit, u) in enumerate(self.units.items(), 1):
                    port.write("unitlist: %d %d %d %s 1" % (unit, idx, len(self.units), u["physical"]), "\n")
                port.write("unitlist: END", "\n")
            else:
                self.status(port, "E03", 1, line)
        elif words[:1] == ["confsync"] and len(words) == 2:
            code = "OK" if int(words[1]) in self.units else "E08"
            if code == "OK":
                self.status(port, "ACC", words[1], line)
            self.status(port, code, words[1], line)
        elif line.startswith("$") and len(words) >= 2:
            unit_id = words[0][1:]
            unit = self.units.get(int(unit_id))
            code = "E08" if unit is None else self.unit_command(port, unit_id, unit, words[1:])
            if code:
                self.status(port, code, unit_id, line)
        else:
            return False
        return True

    def unit_command(self, port, unit_id, unit, words):
        """子機へのコマンド。状態の行を返さないもの (gpio info, batmon の読み出し) は None"""
        if words == ["preset", "batmon"]:
            port.write("preset batmon: %s %s" % (unit_id, unit["batmon"]), "\n")
            return None
        if words == ["gpio", "info"]:
            for pin in range(21):
                port.write("gpio info: %s %d pin %s" % (unit_id, pin, " ".join(unit["pins"][pin])), "\n")
                port.write("gpio info: %s %d task %s" % (unit_id, pin, " ".join(unit["tasks"][pin])), "\n")
            return None
        if words[:2] == ["preset", "batmon"]:
            if len(words) != 3:
                return "E03"
            unit["batmon"] = words[2]
        elif words[:1] == ["gpio"] and len(words) >= 3:
            sub, args = words[1], words[2:]
            if sub == "init":
                sub, args = args[0], args[1:]
                counts = self.INIT_PARAMS.get(sub)
            else:
                counts = {"free": (0,), "stop": (0,)}.get(sub) or self.TASK_PARAMS.get(sub)
            if counts is None:
                return "E02"
            if not args or len(args) - 1 not in counts:
                return "E03"
            pin, params = int(args[0]), args[1:]
            if not 0 <= pin <= 20:
                return "E04"
            if sub == "free":
                unit["pins"][pin] = ["unused"]
            elif sub == "stop":
                unit["tasks"][pin] = ["none"]
            elif words[1] == "init":
                unit["pins"][pin] = [sub] + params
            else:
                # 回数を省いたときは -1 (無制限) として返す
                unit["tasks"][pin] = [sub] + params + ["-1"] * (max(counts) - len(params))
        else:
            return "E02"
        return "OK"


def main():
    parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    parser.add_argument("--port", default="/dev/ttyUSB0", help="リンクするシリアルポートのパス (既定 /dev/ttyUSB0)")
    parser.add_argument("--version", default="01.08.00", help="ファームウェアバージョン (既定 01.08.00)")
    parser.add_argument("--type", default="A", help="ユニット種別 A, B, C (既定 A)")
    parser.add_argument("--custom", default="standard", help="カスタマイズ種別 (既定 standard = 標準)")
    parser.add_argument("--gnss-antenna", type=int, default=1, help="GNSS_Antenna の値 (既定 1)")
    parser.add_argument("--accel", default="0 0 1000", help="getAccel が返す X Y Z [mg] (既定 '0 0 1000')")
    parser.add_argument("--value", action="append", default=[], metavar="NAME=VALUE", help="設定値の初期値 (繰り返し可)")
    parser.add_argument("--wlan-ap", action="store_true", help="無線LAN モジュールを AP モードで始める")
    parser.add_argument("--wlan-unreachable", action="store_true", help="アクセスポイントに届かない (AT+WFJAP の結果が +WFJAP:0,TIMEOUT)")
    parser.add_argument("--max-msg-size", type=int, default=1024, help="送信メッセージの最大バイト数 (既定 1024)")
    args = parser.parse_args()

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    port = Port(args.port)
    log("#", "listening on %s -> %s" % (args.port, port.name))
    handlers = [Unit(args), SIM7080G(), DA16200(args.wlan_ap, args.wlan_unreachable), UNISONet()]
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
