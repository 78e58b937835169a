#!/usr/bin/env bash
# Stand-in for the DevExpress assemblies, which no registry serves here: writes into FOLDER the 19
# reference files that 编译程序集 (btnBuilder_Click) names for VERSION, compiled with mcs.
# DevExpress.XtraEditors.<version>.dll holds DevExpress.XtraEditors.cs beside this script; the
# other 18 are empty assemblies.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=${1:?usage: devexpress.sh FOLDER [VERSION]}
v=${2:-v12.1}
mkdir -p "$out"
empty=$(mktemp --suffix=.cs)
mcs -target:library -out:"$out/DevExpress.XtraEditors.$v.dll" "$here/DevExpress.XtraEditors.cs"
for name in Charts.$v.Core Data.$v PivotGrid.$v.Core SpellChecker.$v.Core Utils.$v XtraBars.$v \
    XtraCharts.$v XtraGrid.$v XtraLayout.$v XtraNavBar.$v XtraPivotGrid.$v XtraReports.$v \
    XtraScheduler.$v.Core XtraScheduler.$v.Extensions XtraSpellChecker.$v XtraTreeList.$v \
    XtraVerticalGrid.$v XtraWizard.$v; do
  mcs -target:library -out:"$out/DevExpress.$name.dll" "$empty"
done
rm "$empty"
