#!/usr/bin/env bash
# Starts the program under Mono from the current folder, the one that holds the stand-in pen's
# drive folder (E:). Builds it first where needed and lays out its data folder.
set -eu
here="$(cd "$(dirname "$0")" && pwd)"
exe="$here/src/bin/Debug/net48/CreateLinkPro.exe"
[ -f "$exe" ] || dotnet build "$here/src/CreateLinkPro.csproj" -nologo -v q
bash "$here/stubs/layout.sh" "${XDG_CONFIG_HOME:-$HOME/.config}/CreateLINKPro"
export MONO_IOMAP=all
export PATH="$here/stubs:$PATH"
# A WinExe has no console on Windows: give it no input here either.
exec mono "$exe" </dev/null
