#!/bin/bash
# Builds the solution, starts the Nmt service stand-in (port 8731, as App.config names) with a
# releases folder holding one file of now, and runs every test under Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build FarmerClient.sln
mkdir -p tests/bin/releases
touch tests/bin/releases/release
mono stubs/NmtService/bin/Debug/net48/NmtService.exe 8731 tests/bin/releases &
trap "kill $!" EXIT
sleep 1
MONO_IOMAP=all xvfb-run -a dotnet test tests/FarmerClient.Tests.csproj --no-build
