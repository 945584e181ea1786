/*
 * Tests the address dialog used by pool cards and the wallets page, together with the cards'
 * starting address and the single active card. The dialog adds, skips nameless entries, keeps one
 * main address, selects for a card, edits and deletes. The wallets page counts addresses for each
 * coin.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ui;
using Xunit;

public class WalletTests
{
    static void add(FormAddressList form, string name, string address)
    {
        TestEnv.Get<TextBox>(form, "name").Text = name;
        TestEnv.Get<TextBox>(form, "address").Text = address;
        TestEnv.Click(TestEnv.Get<cButton>(form, "add"));
    }

    static AddressListFormItem row(FormAddressList form, int i)
    {
        // Rows are the children of the list panel, in the order of the coin's saved wallets.
        return (AddressListFormItem)TestEnv.Get<Panel>(form, "list").Controls[i];
    }

    [Fact]
    public void Address_dialog_of_a_pool_card_adds_marks_main_edits_deletes_and_selects()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        List<ApiCoin> coins = TestEnv.Coins();
        StartPage start = new StartPage(coins);
        MiningPool card = TestEnv.Get<List<MiningPool>>(start, "pools")[0];
        Label walletName = TestEnv.Get<Label>(card, "walletName");
        // The card's private changePoolAddress is bound by reflection, since the dialog needs it
        // as its second callback.
        MiningPool.ChangePoolAddress change = (MiningPool.ChangePoolAddress)System.Delegate.CreateDelegate(typeof(MiningPool.ChangePoolAddress), card, "changePoolAddress");
        FormAddressList form = new FormAddressList(coins[0], card.setPoolAddress, change);

        add(form, "rig", "t1one");
        // An address without a name is not added.
        add(form, "", "t1none");
        add(form, "spare", "t1two");
        List<WalletAddress> wallets = Program.settingsData.data.wallets["ZEC"];
        Assert.Equal(new[] { "t1one", "t1two" }, wallets.ConvertAll(w => w.address));

        TestEnv.Call(row(form, 1), "radio_Click", null, null);
        // After both clicks only row 0 is main; marking one address unmarks the others.
        TestEnv.Call(row(form, 0), "radio_Click", null, null);
        Assert.Equal(new[] { true, false }, wallets.ConvertAll(w => w.main));

        TestEnv.Call(row(form, 1), "arrow_Click", null, null);
        Assert.Equal("spare", walletName.Text);
        // Only cards holding an address appear, so the result is ZEC with t1two.
        Assert.Equal(new Dictionary<string, string> { { "ZEC", "t1two" } }, start.getMiningAddress());

        // A new dialog is built from the saved list, as when the user reopens it.
        form = new FormAddressList(coins[0], card.setPoolAddress, change);

        TestEnv.Call(row(form, 1), "edit_Click", null, null);
        // Edit followed by add replaces row 1, and the card holding that address shows the new
        // name and address.
        add(form, "backup", "t1three");
        Assert.Equal("backup", walletName.Text);
        Assert.Equal("t1three", card.getAddress());
        Assert.Equal(new[] { "t1one", "t1three" }, wallets.ConvertAll(w => w.address));

        TestEnv.Call(card, "panel_Click", null, null);
        Assert.True(TestEnv.Get<bool>(card, "active"));
        // Deleting the card's address clears the card and makes it inactive.
        TestEnv.Call(row(form, 1), "delete_Click", null, null);
        Assert.Equal("select address", walletName.Text);
        Assert.Null(card.getAddress());
        Assert.False(TestEnv.Get<bool>(card, "active"));
        Assert.Single(wallets);
    }

    [Fact]
    public void Cards_start_with_their_coins_main_address_and_one_card_is_active()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        Program.settingsData.data.wallets["BTG"] = new List<WalletAddress> {
            new WalletAddress { name = "a", address = "g1" }, new WalletAddress { name = "b", address = "g2", main = true } };
        StartPage start = new StartPage(TestEnv.Coins());
        List<MiningPool> pools = TestEnv.Get<List<MiningPool>>(start, "pools");

        // BTG's main address is chosen over its first one, and coins without addresses are left
        // out.
        Assert.Equal(new Dictionary<string, string> { { "BTG", "g2" } }, start.getMiningAddress());
        TestEnv.Call(pools[1], "panel_Click", null, null);
        Assert.Equal(new[] { false, true, false }, pools.ConvertAll(p => TestEnv.Get<bool>(p, "active")));
        // A second click on the active card deactivates it, leaving no card active.
        TestEnv.Call(pools[1], "panel_Click", null, null);
        Assert.Equal(new[] { false, false, false }, pools.ConvertAll(p => TestEnv.Get<bool>(p, "active")));
    }

    [Fact]
    public void Wallets_page_counts_addresses_and_its_dialog_offers_no_select()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        List<ApiCoin> coins = TestEnv.Coins();
        Program.settingsData.data.wallets["VTC"] = new List<WalletAddress> { new WalletAddress { name = "a", address = "v1" }, new WalletAddress { name = "b", address = "v2" } };
        int back = 0;
        WalletsPage page = new WalletsPage(() => back++, coins);
        List<WalletItem> tiles = TestEnv.Get<List<WalletItem>>(page, "wallets");
        // Counts follow pool.json's coin order: ZEC, BTG, VTC.
        Assert.Equal(new[] { "0", "0", "2" }, tiles.ConvertAll(t => TestEnv.Get<Label>(t, "count").Text));

        // Without callbacks the dialog has no select arrow, and clicking it changes nothing.
        FormAddressList form = new FormAddressList(coins[2], null, null);
        Assert.False(TestEnv.Get<PictureBox>(row(form, 0), "arrow").Visible);
        TestEnv.Call(row(form, 0), "arrow_Click", null, null);
        TestEnv.Call(row(form, 0), "delete_Click", null, null);
        Assert.Equal(new[] { "v2" }, Program.settingsData.data.wallets["VTC"].ConvertAll(w => w.address));
        TestEnv.Call(page, "arrowLeft_Click", null, null);
        Assert.Equal(1, back);
    }
}
