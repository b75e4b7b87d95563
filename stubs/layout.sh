#!/usr/bin/env bash
# Lays out the program's data folder (given as $1) as its installer would: the MakeAp4.exe
# stand-in, Sox/sox.exe as the wrapper that hands on to Debian's sox, and an empty voice/ for
# the intro.
set -eu
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$1/Sox" "$1/voice"
cp -f "$here/MakeAp4.exe" "$1/MakeAp4.exe"
ln -sf "$here/sox.exe" "$1/Sox/sox.exe"
