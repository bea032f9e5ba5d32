#!/usr/bin/env bash
# Builds the tool, then runs it as a user does against a sleep process that this script starts.
set -u
cd "$(dirname "$0")/.."
dotnet build -nologo -v q || exit 1
tool=bin/Debug/net10.0/procIDStatus
pass=0 fail=0
ok() { # what is checked, what came, what was expected
  if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1: got $2, expected $3"; fi
}

sleep 60 & pid=$!
out=$("$tool" /c "$pid"); ok "/c of a running process: exit code" $? 1
ok "/c of a running process: says so" "$(grep -c 'Found the process' <<< "$out")" 1
kill "$pid"; wait "$pid" 2> /dev/null
"$tool" /c "$pid" > /dev/null; ok "/c once the process is gone: exit code" $? 0

sleep 60 & pid=$!
"$tool" /k "$pid" > /dev/null; ok "/k of a running process: exit code" $? 1
wait "$pid" 2> /dev/null; ok "/k of a running process: killed" $? 137
"$tool" /k "$pid" > /dev/null; ok "/k once the process is gone: exit code" $? 0

"$tool" /c > /dev/null; ok "a single argument: exit code" $? 255

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
