#!/usr/bin/env bash
# The job's test: the built installer, in a terminal, against the stand-in server.
cd "$(dirname "$0")/.." || exit 1
dotnet build src || exit 1
tmp=$(mktemp -d)
mkdir $tmp/h
python3 stubs/download_server.py $tmp 8765 &
trap "kill $!; rm -rf $tmp" EXIT
sleep 1
passed=0 failed=0
check() {
    echo "$2" > $tmp/bravorio.exe
    out=$(printf x | HOME=$tmp/h http_proxy=http://127.0.0.1:8765 timeout 60 script -qec "dotnet src/bin/Debug/net10.0/Install_Bravorio.dll" /dev/null)
    if [[ $out == *"We have installed BravoRio"* && $(cat $tmp/h/.local/share/applications/BravoRio.exe) == "$2" ]]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1)); echo "FAIL: $1"; echo "$out"
    fi
}
check "installs on a clean home" "version 1"
check "replaces an older copy" "version 2"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
