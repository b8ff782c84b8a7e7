#!/bin/bash
# Checks of the Silverlight client, which is not built on Linux (no Silverlight SDK or runtime):
# every C# file that Imtihan.csproj compiles parses, and every XAML file is well-formed XML.
set -euo pipefail
cd "$(dirname "$0")"
mapfile -t sources < <(grep -oP '<Compile Include="\K[^"]+' Imtihan.csproj | tr '\\' '/')
mapfile -t views < <(grep -oP '<(Page|ApplicationDefinition) Include="\K[^"]+' Imtihan.csproj | tr '\\' '/')
mcs --parse "${sources[@]}"
python3 -c 'import sys, xml.dom.minidom; [xml.dom.minidom.parse(f) for f in sys.argv[1:]]' "${views[@]}" Properties/AppManifest.xml
echo "client: ${#sources[@]} C# files parse, ${#views[@]} XAML files are well-formed"
