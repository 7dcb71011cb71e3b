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
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  trap "kill $! 2>/dev/null || true" EXIT
  export DISPLAY=:99
  sleep 1
fi
export MONO_IOMAP=all
# OpenAL Soft plays into a file here: there is no sound card.
export ALSOFT_CONF="${ALSOFT_CONF:-$PWD/tests/alsoft.conf}"
for t in tests/*/*.csproj; do
  dotnet test "$t"
done
