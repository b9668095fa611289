#!/usr/bin/env bash
# Builds AppScheduler and the stand-in into a temporary folder and runs them there under Mono.
cd "$(dirname "$0")/.."
dir=$(mktemp -d)
trap 'rm -rf "$dir"' EXIT
dotnet build src -o "$dir" -v q -nologo && dotnet build stubs/App -o "$dir/App" -v q -nologo || exit 1
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed+1)); else failed=$((failed+1)); printf 'FAIL %s\n--- got:\n%s\n--- want:\n%s\n' "$1" "$2" "$3"; fi; }
cd "$dir"

check "arguments reach the started program whole" "$(mono AppScheduler.exe one "two words" three)" \
  "$(printf 'FileName:  %s\\App\\run.exe\none\ntwo words\nthree' "$dir")"

rm AppStart.Config
out=$(mono AppScheduler.exe marker)
check "no AppStart.Config: prints the failure, starts nothing" \
  "$(grep -q Exception <<<"$out" && ! grep -qx marker <<<"$out" && echo ok)" ok

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
