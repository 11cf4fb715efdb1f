#!/usr/bin/env bash
# Builds GallaLor 2 and runs all its tests: xunit under Mono, one test class at a time, each in a
# process of its own, on the display in DISPLAY or else on an Xvfb of its own. The console runner
# runs from the test output folder, which is then Application.StartupPath for the program's
# Alerts, Logs and geolitecity.dat. Ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/GallaLor2.Tests/GallaLor2.Tests.csproj -nologo -v q || exit 1
out=tests/GallaLor2.Tests/bin/Debug/net48

if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1024x768x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb' EXIT
  export DISPLAY=:97
  sleep 2
fi

passed=0
failed=0
for class in $(grep -ho "public class [A-Za-z]*Tests\b" tests/GallaLor2.Tests/*.cs | awk '{print $3}'); do
  rm -f "$out/result-$class.xml"
  (cd "$out" && MONO_IOMAP=all timeout 600 mono xunit.console.exe GallaLor2.Tests.dll \
    -parallel none -noshadow -noappdomain -class "GallaLor2.Tests.$class" -xml "result-$class.xml")
  if [ -f "$out/result-$class.xml" ]; then
    read -r p f e < <(python3 -c 'import sys, xml.etree.ElementTree as T
a = T.parse(sys.argv[1]).getroot().find("assembly")
print(a.get("passed"), a.get("failed"), a.get("errors"))' "$out/result-$class.xml")
    passed=$((passed + p))
    failed=$((failed + f + e))
  else
    echo "$class: the runner ended without a result"
    failed=$((failed + 1))
  fi
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
