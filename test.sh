#!/usr/bin/env bash
# Installs what the programs and tests need (Mono, Xvfb, OpenAL, espeak-ng), builds both
# programs and runs every test project under Mono with a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb libopenal1 espeak-ng; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
# A virtual display of its own: Xvfb takes a free number and writes it once it is ready.
display_file=$(mktemp)
Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$display_file" >/dev/null 2>&1 &
trap "kill $! 2>/dev/null || true; rm -f $display_file" EXIT
for _ in $(seq 300); do [ -s "$display_file" ] && break; sleep 0.1; done
export DISPLAY=":$(cat "$display_file")"
export MONO_IOMAP=all
# OpenAL Soft plays into a file here: there is no sound card.
export ALSOFT_CONF="${ALSOFT_CONF:-$PWD/tests/alsoft.conf}"
for t in tests/*/*.csproj; do
  dotnet test "$t"
done
