#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb (with a home of their own, so the registry
# the tests write is not the user's). The verdict is taken from the xunit results, since Mono may still
# stumble over undisposed windows while it shuts down after the last test.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build TPV.sln -nologo -v q
cd tests/bin
mkdir -p home
# Now and then Mono aborts in libgdiplus's font code and then hangs: such a run is ended and run once more.
for run in 1 2; do
	rm -f results.xml
	HOME="$PWD/home" LANG=cs_CZ.UTF-8 MONO_IOMAP=all xvfb-run -a timeout -s KILL 1500 mono xunit.console.exe TPV.Tests.dll -noappdomain -parallel none -xml results.xml "$@" || echo "xunit.console exited with $?"
	[ -f results.xml ] && break
done
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse('results.xml').getroot().find('assembly')
t, f, s, e = (int(a.get(k)) for k in ('total', 'failed', 'skipped', 'errors'))
print(f'{t - f - s} passed, {f} failed')
sys.exit(1 if f or e or t == 0 else 0)
PY
