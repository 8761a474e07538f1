#!/usr/bin/env bash
# Builds the program, then runs it as a user would.
cd "$(dirname "$0")"
dotnet build src -nologo -v q || exit 1
exe=src/bin/Debug/net48/SetITHitWebDAVServerLicense.exe
pass=0 fail=0
check() { if "$@"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAILED: $*"; fi; }
no_command_exits_1() { mono $exe; [ $? = 1 ]; }
license_opens_wizard() {
    timeout 90 xvfb-run -a bash -c "mono $exe license & timeout 60 xdotool search --sync --name 'IT Hit WebDAV Server Registration'; r=\$?; kill \$!; exit \$r"
}
check no_command_exits_1
check license_opens_wizard
echo "$pass passed, $fail failed"
[ $fail = 0 ]
