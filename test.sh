#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb (with a home of their own, so the registry
# the tests write is not the user's).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build TPV.sln -nologo -v q
cd tests/bin
mkdir -p home
HOME="$PWD/home" LANG=cs_CZ.UTF-8 MONO_IOMAP=all xvfb-run -a mono xunit.console.exe TPV.Tests.dll -noappdomain -parallel none -xml results.xml "$@"
