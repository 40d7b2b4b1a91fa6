#!/bin/sh
# Builds both programs and the tests, then runs the tests under Mono on a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build Programs.slnx -v quiet -nologo
cd bin/tests
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Tests.dll -noappdomain -parallel none "$@"
