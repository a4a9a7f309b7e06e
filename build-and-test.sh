#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build S7A.sln -nodeReuse:false -v q
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472 -name xunit.console.exe | head -n 1)
xvfb-run -a mono "$runner" tests/bin/Debug/Tests.dll -parallel none
