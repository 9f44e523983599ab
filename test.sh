#!/usr/bin/env bash
# ビルドしてテストを実行する (計測ユニットの代替を pty 上で使うため ptyshim.so を LD_PRELOAD する)
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/device/ptyshim.so stubs/device/ptyshim.c -ldl
LD_PRELOAD="$PWD/stubs/device/ptyshim.so" xvfb-run -a dotnet test MitaRix.slnx "$@"
