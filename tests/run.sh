#!/usr/bin/env bash
# Installs what the tests need (Debian's mariadb-server, mono-devel, xvfb, xauth), starts a private
# MariaDB (stubs/klp/start-mariadb.sh) and Xvfb, builds the solution and runs every test project.
# Prints one line "N passed, N failed" over all of them and stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mariadbd >/dev/null || ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v xauth >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends mariadb-server mono-devel xvfb xauth >/dev/null
fi

tmp=$(mktemp -d)
xvfb=
parar() {
  [ -f "$tmp/db/mariadb.pid" ] && kill "$(cat "$tmp/db/mariadb.pid")" 2>/dev/null || true
  [ -n "$xvfb" ] && kill "$xvfb" 2>/dev/null || true
  dotnet build-server shutdown >/dev/null 2>&1 || true
}
trap parar EXIT

stubs/klp/start-mariadb.sh "$tmp/db" 3307
Xvfb -displayfd 3 -noreset -screen 0 1024x768x24 3>"$tmp/display" >/dev/null 2>&1 &
xvfb=$!
for i in $(seq 50); do [ -s "$tmp/display" ] && break; sleep 0.2; done
export DISPLAY=":$(cat "$tmp/display")"

dotnet build quaraTro.slnx -nologo -v q
status=0
dotnet test quaraTro.slnx --no-build 2>&1 | tee "$tmp/test.log" || status=$?
grep -E "^(Passed|Failed)! " "$tmp/test.log" | sed 's/[^0-9 ]//g' |
  awk '{f += $1; p += $2} END {print p " passed, " f " failed"}'
exit $status
