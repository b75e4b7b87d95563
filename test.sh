#!/usr/bin/env bash
# Builds the program and its tests, lays out a data folder of its own, and runs the tests under
# Mono. Needs a display: start Xvfb first where there is none (see README.md).
set -u
here="$(cd "$(dirname "$0")" && pwd)"
cd "$here"
dotnet build tests/CreateLinkPro.Tests.csproj -nologo -v q || exit 1

packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"

# A home of its own, with the Desktop the file dialogs open on, and the program's data folder in it.
export HOME="$(mktemp -d)"
export XDG_CONFIG_HOME="$HOME/.config"
mkdir -p "$HOME/Desktop"
bash stubs/layout.sh "$XDG_CONFIG_HOME/CreateLINKPro"
export MONO_IOMAP=all
export PATH="$here/stubs:$PATH"

mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/bin/Debug/net48/CreateLinkPro.Tests.dll -parallel none -noshadow -xml "$HOME/results.xml" </dev/null
rc=$?
python3 - "$HOME/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", "0"))))
PY
rm -rf "$HOME"
exit $rc
