#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono inside Xvfb.
# Each test class runs in a process of its own: Mono's WinForms keeps one X connection per process, and the UI
# tests start the program in AppDomains of their own, which does not go well after other forms in the same process.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build S7A.sln -nodeReuse:false -v q
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -name xunit.console.exe | head -n 1)
classes=$(grep -rlE '\[(Fact|Theory)' tests --include=*.cs | xargs sed -nE 's/^\s*public (sealed )?class ([A-Za-z0-9_]+).*/\2/p' | sort -u)
total=0 errors=0 failed=0 skipped=0 status=0
log=$(mktemp)
for class in $classes; do
  # through a file: a server a test left running must not hold the output open
  timeout 600 xvfb-run -a mono "$runner" tests/bin/Debug/Tests.dll -parallel none -class "Tests.$class" > "$log" 2>&1 || status=1
  out=$(cat "$log")
  echo "$out" | grep -vE '^\s*Tests\s+Total:'
  line=$(echo "$out" | grep -E 'Total: [0-9]+' | tail -n 1)
  [ -n "$line" ] || { status=1; continue; }
  grep -q 'Errors:' <<<"$line" || continue   # a helper class without tests: "Total: 0"
  read -r t e f s < <(sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/' <<<"$line")
  total=$((total + t)) errors=$((errors + e)) failed=$((failed + f)) skipped=$((skipped + s))
done
echo "=== ALL TEST CLASSES ==="
echo "   Tests  Total: $total, Errors: $errors, Failed: $failed, Skipped: $skipped"
exit $status
