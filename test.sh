#!/usr/bin/env bash
# Builds everything and runs all tests under Xvfb, with the pty shim preloaded for Mono.
set -eu
cd "$(dirname "$0")"
dotnet build printer_test.slnx -v q -nologo
gcc -shared -fPIC -O2 -o stubs/ptyshim.so stubs/ptyshim.c -ldl
xvfb-run -a env LD_PRELOAD="$PWD/stubs/ptyshim.so" dotnet test printer_test.slnx --no-build --blame-hang-timeout 120s
