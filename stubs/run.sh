#!/bin/sh
# Starts the program on this machine's stand-ins: a fresh copy of the registry tree, a run folder
# with the NIC lists, the fix lists, the node's network startup file and the EtherCAT ini, and the
# devcon.exe stand-in beside the program. Arguments go to the program.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
out="$root/INpass/bin/Debug/net48"
[ -f "$out/INpass.exe" ] || dotnet build "$root/INpass/INpass.csproj" >&2

tmp=$(mktemp -d)
cp -r "$here/registry" "$tmp/registry"
cp -r "$out" "$tmp/bin"
cp "$here/devcon.exe" "$tmp/bin/"
mkdir -p "$tmp/run" "$tmp/eventlog"
cp -r "$here/NICList" "$tmp/run/"
cp "$root/INpass/"FixList*.xml "$tmp/run/"
# Mono's registry gives key names in lower case, so the nodes are "nodea" and "nodeb" here;
# nodea holds the passed adapter ie1g0, nodeb none. A drive folder "C:" takes -x's default export.
mkdir -p "$tmp/run/C:"
for node in nodea nodeb; do
  mkdir -p "$tmp/run/intimecfg/$node" "$tmp/run/ecat/bin/$node"
  printf '# network startup of the node\nistack.rta -i lo0\n' > "$tmp/run/intimecfg/$node/netload.cfg"
done
printf '[KPAMasterINtime]\nHPE2Ifs=ie1g0\n' > "$tmp/run/ecat/bin/nodea/ecatmkpa.ini"
printf '[KPAMasterINtime]\nHPE2Ifs=\n' > "$tmp/run/ecat/bin/nodeb/ecatmkpa.ini"

cd "$tmp/run"
status=0
PATH="$here:$PATH" MONO_IOMAP=all MONO_REGISTRY_PATH="$tmp/registry" \
MONO_EVENTLOG_TYPE="local:$tmp/eventlog" SystemDrive=C: STUB_LOG="$tmp/stub.log" \
INTIMECFG="$tmp/run/intimecfg" mono "$tmp/bin/INpass.exe" "$@" || status=$?

echo "run folder (NIC lists, exports, node and EtherCAT settings): $tmp/run"
echo "registry copy: $tmp/registry"
echo "event log: $tmp/eventlog"
echo "stand-in log: $tmp/stub.log"
exit $status
