#!/bin/bash
# ./build.sh          restore and build the solution into bin/
# ./build.sh test     build, then run the tests under Mono; the last line reads "N passed, N failed"
# ./build.sh run      build, then start bin/VALLATO.exe under Mono (under xvfb-run when there is no display)
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build VALLATO.sln -nologo -v q
case "$1" in
  test)
    cd tests/VALLATO.Tests/bin
    rm -f results.xml
    set +e
    if [ -z "$DISPLAY" ]; then RUN="xvfb-run -a -s '-screen 0 1280x800x24'"; else RUN=""; fi
    eval $RUN mono xunit.console.exe VALLATO.Tests.dll -noappdomain -xml results.xml
    rc=$?
    set -e
    [ -f results.xml ] || { echo "0 passed, 1 failed"; exit 1; }
    python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('results.xml').getroot().find('assembly')
passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
print(f'{passed} passed, {failed} failed')
PY
    exit $rc
    ;;
  run)
    cd bin
    if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x800x24" mono VALLATO.exe; fi
    exec mono VALLATO.exe
    ;;
esac
