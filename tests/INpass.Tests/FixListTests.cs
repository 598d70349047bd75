/*
 * Checks FixList lookups and saving per culture. Sample holds four entries: one disabled, one with
 * neither name nor driver, and two real matches. The lookups show that the index they return
 * counts every entry, including skipped ones, and that a hit sets support from the entry's alert
 * level.
 */
using UserUtility;
using Xunit;

public class FixListTests
{
    static FixList Sample()
    {
        FixList fix = new FixList();
        // This entry is disabled, so it is skipped even though its driver matches "ie1g".
        fix.Add(false, -1, -1, "82574", "ie1g", FixListItem.ProtocolType.EtherCAT, FixListItem.AlertLevel.Support, "", "", "");
        fix.Add(true, -1, -1, "", "", FixListItem.ProtocolType.TCP_UDP, FixListItem.AlertLevel.Support, "", "", "");
        fix.Add(true, 0x8086, 0x10D3, "82574L", "IE1G", FixListItem.ProtocolType.Other, FixListItem.AlertLevel.Unsupport, "s", "l", "d");
        fix.Add(true, -1, -1, "PRO/100", "ie100m", FixListItem.ProtocolType.Other, FixListItem.AlertLevel.Warning, "", "", "");
        return fix;
    }

    [Fact]
    public void HitsCountSkippedEntriesAndSetSupportByLevel()
    {
        FixList fix = Sample();
        bool support = true;
        // Disabled and empty entries still count, so the index points into the list.
        Assert.Equal(2, fix.IsDriverHit("ie1g", ref support));
        // Driver matching ignores case, so "ie1g" hits "IE1G" at index 2; its Unsupport level sets
        // support to false.
        Assert.False(support);
        // "PRO/100" is found inside the name regardless of case; a Warning level sets support to
        // true.
        Assert.Equal(3, fix.IsNameHit("Intel(R) pro/100 Adapter", ref support));
        Assert.True(support);
        support = false;
        // With no hit, -1 comes back and support keeps its previous value.
        Assert.Equal(-1, fix.IsDriverHit("rtl1g", ref support));
        Assert.False(support);
        Assert.Equal(-1, new FixList().IsNameHit("x", ref support));
    }

    [Fact]
    public void SavedListLoadsBackForItsCulture()
    {
        Harness.Reset();
        FixList.Save(Sample(), "ja-JP");
        FixList loaded = FixList.Load("ja-JP");
        Assert.Equal(4, loaded.Count);
        Assert.Equal(new object[] { true, 0x8086, 0x10D3, "82574L", "IE1G", FixListItem.ProtocolType.Other, FixListItem.AlertLevel.Unsupport, "s", "l", "d" },
                     new object[] { loaded[2].Enabled, loaded[2].VendorID, loaded[2].DeviceID, loaded[2].DeviceName, loaded[2].DriverName, loaded[2].Protocol, loaded[2].Level, loaded[2].MessageShort, loaded[2].MessageLong, loaded[2].Description });
        // Only the ja-JP list was saved, so loading for en-US gives an empty list.
        Assert.Empty(FixList.Load("en-US"));
        // Saving into a folder that does not exist throws instead of creating the folder.
        Assert.Throws<System.IO.DirectoryNotFoundException>(() => FixList.Save(Harness.RunFile("none/FixList.xml"), typeof(FixList), Sample()));
        // Resetting again keeps the saved ja-JP list away from later tests.
        Harness.Reset();
    }
}
