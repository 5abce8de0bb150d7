#!/usr/bin/env bash
# Builds the program if needed and starts it under Mono from its output folder
# (under Xvfb and Openbox when no display is set).
set -eu
cd "$(dirname "$0")"
. ./setup.sh
dotnet build src/WindowsFormsApplication_TalraVio.csproj -nologo -v q -clp:ErrorsOnly
cd src/bin/Debug/net48
with_display mono WindowsFormsApplication_TalraVio.exe "$@"
