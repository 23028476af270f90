#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, starts the local database and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/db.sh
dotnet build Entradas.slnx -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)
xml=$(mktemp)
rc=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/Entradas.Tests/bin/Debug/net48/Entradas.Tests.dll -parallel none -noshadow -xml "$xml" "$@" || rc=$?
count() { grep -o "<assembly [^>]* $1=\"[0-9]*\"" "$xml" | grep -o '[0-9]*"$' | tr -d '"' | head -n 1; }
echo "$(count passed) passed, $(count failed) failed"
exit $rc
