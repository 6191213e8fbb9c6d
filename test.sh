#!/bin/sh
# Builds the launcher, then runs it with the stand-in client and without any client.
cd "$(dirname "$0")" || exit 1
build=$(dotnet build src --nologo -v q) || { printf '%s\nbuild failed\n' "$build"; exit 1; }
launcher="$PWD/src/bin/Debug/net10.0/Program"
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); printf 'FAIL: %s\ngot:\n%s\n' "$1" "$3"; fi; }
dir=$(mktemp -d)
cp stubs/client.exe "$dir"
check "client gets the fixed arguments" "code:1622
ver:176
logip:login.gameserver.example
logport:11000
chatip:login.gameserver.example
chatport:8002
setting:file://data/features.xml=Regular, Japan" "$(cd "$dir" && "$launcher")"
rm "$dir/client.exe"
check "no client: exit 1, error on stderr" "1:error" "$(cd "$dir" && err=$("$launcher" 2>&1 >/dev/null); echo "$?:${err:+error}")"
rm -r "$dir"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
