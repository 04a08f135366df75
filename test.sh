#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono, with an X display for Windows Forms.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build
packages=${NUGET_PACKAGES:-$HOME/.nuget/packages}
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
