#!/usr/bin/env bash
# bash scripts/run.sh        installs what is missing, starts MariaDB and the stand-in web server, starts the program
# bash scripts/run.sh test   the same, then builds and runs the tests
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
for komut in mono xvfb-run xauth curl mariadb-install-db; do
  command -v $komut >/dev/null || eksik=1
done
if [ -n "${eksik:-}" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete mariadb-server xvfb xauth curl >/dev/null
fi
bash scripts/mariadb.sh
adres=$(sed -n 's/.*key="phpconfig" value="\([^"]*\)".*/\1/p' src/App.config)
if ! curl -s -o /dev/null -d islem= "$adres"; then
  dotnet build -v q -nologo stubs >/dev/null
  dotnet stubs/bin/Debug/net10.0/PhpSunucu.dll "$adres" >> stubs/sunucu.log 2>&1 &
  for i in $(seq 50); do curl -s -o /dev/null -d islem= "$adres" && break; sleep 0.2; done
fi
export MONO_IOMAP=all
if [ "${1:-}" = test ]; then
  export MONO_REGISTRY_PATH="$top/tests/bin/registry"
  xvfb-run -a dotnet test tests
else
  dotnet build -v q -nologo src
  tail -n 0 -f stubs/sunucu.log & trap 'kill $!' EXIT
  if [ -n "${DISPLAY:-}" ]; then mono src/bin/Debug/net48/_quateRex.exe; else xvfb-run -a mono src/bin/Debug/net48/_quateRex.exe; fi
fi
