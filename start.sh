#!/usr/bin/env bash
# MitaRix を Mono で起動する (ビルドしてから)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MitaRix.slnx -v q -nologo
# Windows の "Yu Gothic UI" を Noto Sans CJK JP に割り当てる
export FONTCONFIG_FILE="$PWD/run/fonts.conf"
cd 001_MitaRix/src/bin/Debug/net48
exec mono MitaRix.exe
