#!/usr/bin/env bash
# Builds the site into web/bin, then serves web/ on 127.0.0.1:PORT (default 8080).
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$ROOT/Web.csproj" -nologo -v q
exec "$ROOT/scripts/serve.sh" "$ROOT/web" "${1:-${PORT:-8080}}"
