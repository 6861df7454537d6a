#!/usr/bin/env bash
# Builds the solution and runs every test under Mono in a virtual display, with the
# stand-in program-registry web service (stubs/ProgramWS) and the SQL Server stand-in
# (stubs/SqlServer, 127.0.0.1:1433) running on this machine.
set -eu
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
command -v sqlite3 >/dev/null || need="$need sqlite3"
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build AccountingService.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all
export PROGRAMWS_LOG="$PWD/tests/bin/Debug/ProgramWS.log"
rm -f "$PROGRAMWS_LOG"
wsout=$(mktemp)
mono stubs/ProgramWS/bin/Debug/ProgramWS.exe > "$wsout" 2>&1 &
ws=$!
sqlout=$(mktemp)
mono stubs/SqlServer/bin/Debug/SqlServer.exe > "$sqlout" 2>&1 &
sql=$!
trap 'kill $ws $sql 2>/dev/null || true; rm -f "$wsout" "$sqlout"' EXIT
for i in $(seq 60); do grep -q ready "$wsout" && break; sleep 0.5; done
# and until it answers a first HTTP request
python3 -c "import urllib.request; urllib.request.urlopen('http://127.0.0.1:8731/ProgramWS', timeout=60)" || true
for i in $(seq 60); do grep -q ready "$sqlout" && break; kill -0 $sql 2>/dev/null || break; sleep 0.5; done
runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/Tests.dll -parallel none -noshadow "$@"
