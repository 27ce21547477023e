#!/usr/bin/env bash
# The job's test: the built installer, in a terminal, against the stand-in server.
cd "$(dirname "$0")/.." || exit 1
tmp=$(mktemp -d)
python3 stubs/download_server.py $tmp 8765 &
trap "kill $!; rm -rf $tmp" EXIT
dotnet build src || exit 1
sleep 1
check() {
    echo "$2" > $tmp/bravorio.exe
    out=$(printf x | HOME=$tmp/h https_proxy=http://127.0.0.1:8765 SSL_CERT_FILE=$tmp/c timeout 60 script -qec "dotnet src/bin/Debug/net10.0/Install_Bravorio.dll" /dev/null)
    [[ $out == *"We have installed BravoRio"* && $(cat $tmp/h/.local/share/applications/BravoRio.exe) == "$2" ]] || { echo "FAIL: $1"; echo "$out"; exit 1; }
}
check "installs on a clean home" "version 1"
check "replaces an older copy" "version 2"
echo "2 passed"
