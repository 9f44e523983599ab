#!/usr/bin/env bash
# MitaRix を Mono で起動する: ビルドし、計測ユニットの代替 (stubs/device/device.py) を起動してから。
# 引数は代替に渡す (例: ./start.sh --version 01.01.00 --type B)。代替の出力は device.log に残る。
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MitaRix.slnx -v q -nologo
gcc -shared -fPIC -o stubs/device/ptyshim.so stubs/device/ptyshim.c -ldl

python3 stubs/device/device.py "$@" 2> device.log &
device=$!
trap 'kill $device 2>/dev/null' EXIT
sleep 1

# Windows の "Yu Gothic UI" を Noto Sans CJK JP に割り当てる
export FONTCONFIG_FILE="$PWD/run/fonts.conf"
# Mono の SerialPort が疑似端末を開けるようにする
export LD_PRELOAD="$PWD/stubs/device/ptyshim.so"
cd 001_MitaRix/src/bin/Debug/net48
mono MitaRix.exe
