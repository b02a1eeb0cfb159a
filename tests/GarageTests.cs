/*
 * Builds a garage row, an inactive Grid holding three items that each carry an ItemPosition over a
 * car model, and drives its UICenterOnChild directly through CarBuyed, CheckCarUpgrade and the
 * OnDragEnd message. The tests check which item is centred, which car and buttons are shown, what
 * money is charged and which dialog spawns. Prices come from the row's fields, and ownership comes
 * from PlayerPrefs and ObscuredPrefs keys that each test sets before building the row. The other
 * tests cover the spinning garage item, the go-to-garage dialog and the get5 reward colliders.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class GarageTests : SceneTest
{
    /// <summary>
    /// BuildRow sets these for the tests to read: items[i] is Item(i+1), and cars[i] is its Car
    /// child.
    /// </summary>
    UICenterOnChild row;
    GameObject[] items, cars;

    /// <summary>The garage row: Item1..Item3 1.2 apart, each with ItemPosition over its car model.</summary>
    void BuildRow(float rowX)
    {
        GameObject grid = MakeInactive("Grid");
        grid.transform.position = new Vector3(rowX, 0f, 0f);
        items = new GameObject[3];
        cars = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            items[i] = Make("Item" + (i + 1), grid);
            // Local x is 0, 1.2 and 2.4, so the world x of each item is rowX plus that value.
            items[i].transform.localPosition = new Vector3(1.2f * i, 0f, 0f);
            cars[i] = Make("Car", items[i]);
            items[i].AddComponent<ItemPosition>().childItem = cars[i];
        }
        // The grid stays inactive until Show(row), after every field and child is in place.
        row = grid.AddComponent<UICenterOnChild>();
        row.car1cost = 1000;
        row.car2cost = 2000;
        row.car3cost = 3000;
        row.Zamok = Make("Zamok").transform;
        row.ButtonBuy = Make("ButtonBuy");
        row.UpgradeButtons = new[] { Make("ButtonPLUSENGINE"), Make("ButtonPLUSTYRES") };
        row.carCostLabel = Make("LabelCost");
        row.carCostLabel.AddComponent<UILabel>();
        row.carCostLabel.AddComponent<UITweener>();
        row.LabelTotalMoney = Make("LabelMONEY");
        row.LabelTotalRP = Make("LabelRP");
        foreach (GameObject label in new[] { row.LabelTotalMoney, row.LabelTotalRP })
        {
            label.AddComponent<UILabel>();
            label.AddComponent<GarageMoneyRP>();
        }
        // Only the engine cost arrays are given: money 100, 200 and 300 and RP 1, 2 and 3 for
        // levels 1 to 3.
        row.carupgradecostengine1 = new[] { 100, 200, 300 };
        row.carupgradecostrpengine1 = new[] { 1, 2, 3 };
        Show(row);
        Engine.Frame();
    }

    [Fact]
    public void J11_RowCentresTheNearestCarAndShowsItsState()
    {
        PlayerPrefs.SetInt("car3buyed", 1);
        // A rowX of -1.1 puts the items at -1.1, 0.1 and 1.3; Item2 at 0.1 is nearest to 0, and
        // centring brings it to exactly 0.
        BuildRow(-1.1f);
        Assert.Equal("Item2", row.closestName);
        Assert.Equal(0f, items[1].transform.position.x, 4);
        Assert.Equal(new[] { false, true, false }, new[] { cars[0].activeSelf, cars[1].activeSelf, cars[2].activeSelf });
        // car2 is not bought, so Zamok and ButtonBuy show, the upgrade buttons stay hidden, and
        // the label shows car2cost after "$ ".
        Assert.True(row.Zamok.gameObject.activeSelf);
        Assert.True(row.ButtonBuy.activeSelf);
        Assert.False(row.UpgradeButtons[0].activeSelf);
        Assert.Equal("$ 2000", row.carCostLabel.GetComponent<UILabel>().text);

        // At -2.2 the items sit at -2.2, -1.0 and 0.2, so Item3 becomes nearest; since car3buyed
        // was set, Zamok and ButtonBuy hide and an upgrade button shows.
        row.transform.position = new Vector3(-2.2f, 0f, 0f);
        row.SendMessage("OnDragEnd");
        Engine.Frame();
        Assert.Equal("Item3", row.closestName);
        Assert.True(cars[2].activeSelf);
        Assert.False(row.Zamok.gameObject.activeSelf);
        Assert.False(row.ButtonBuy.activeSelf);
        Assert.True(row.UpgradeButtons[1].activeSelf);
    }

    [Fact]
    public void J11_GarageItemSpinsAndResetsWhenShown()
    {
        GameObject item = MakeInactive("Item1");
        var spin = item.AddComponent<rotateItemGarage>();
        spin.speed = 30f;
        spin.startRotY = 90;
        Show(spin);
        Engine.Run(1f);
        // 90 + 30 per second × 1 s = 120.
        Assert.Equal(120f, item.transform.localEulerAngles.y, 1);
        item.SetActive(false);
        // Re-activating the item puts the angle back to startRotY.
        item.SetActive(true);
        Assert.Equal(90f, item.transform.localEulerAngles.y, 1);
    }

    [Fact]
    public void J12_BuyingTheCentredCarChargesItAndShowsUpgrades()
    {
        ObscuredPrefs.SetInt("PlayerMoney", 50000);
        PlayerPrefs.SetInt("car5buyed", 1);
        // A rowX of -1.2 puts Item2 at exactly 0.
        BuildRow(-1.2f);

        row.CarBuyed();
        // 50000 minus car2cost 2000 gives 48000; Item5 also reads 1 because car5buyed was set
        // earlier, while Item1 stays 0.
        Assert.Equal(48000, ObscuredPrefs.GetInt("PlayerMoney"));
        Assert.Equal(1, PlayerPrefs.GetInt("car2buyed"));
        Assert.Equal(1, PlayerPrefs.GetInt("Item2"));
        Assert.Equal(1, PlayerPrefs.GetInt("Item5"));
        Assert.Equal(0, PlayerPrefs.GetInt("Item1"));
        Assert.False(row.Zamok.gameObject.activeSelf);
        Assert.False(row.ButtonBuy.activeSelf);
        Assert.True(row.UpgradeButtons[0].activeSelf);
        Assert.Equal("$ 48000", row.LabelTotalMoney.GetComponent<UILabel>().text);
        Assert.Equal(1, row.carCostLabel.GetComponent<UITweener>().plays);
    }

    [Fact]
    public void J13_UpgradeCheckOffersTheFirstLevelNotOwned()
    {
        ObscuredPrefs.SetInt("PlayerMoney", 100);
        ObscuredPrefs.SetInt("PlayerRP", 1);
        // A row at 0 centres Item1, which is why the upgrade names carry the number 1.
        BuildRow(0f);

        row.CheckCarUpgrade("ButtonPLUSENGINE");
        // With no level owned, level 1 costs 100 money and 1 RP (index 0) and the next level 200
        // and 2; the 100 money and 1 RP held are enough, so the confirm dialog spawns.
        Assert.Equal("CarEngine1", row.upgradeName);
        Assert.Equal("CarEngine1Upgrade1", row.upgradeNameNumber);
        Assert.Equal((100, 1, 200, 2), (row.minusMoney, row.minusRP, row.nextUpgradeMoney, row.nextUpgradeRP));
        Assert.NotNull(Spawned("UIRootSUREupgrade"));

        // A float of 1 under the level-1 key counts as owned, so level 2 is offered; its costs
        // match the engine arrays, the only ones the row has, and 200 money is more than the 100
        // held, so NOMONEY spawns.
        PlayerPrefs.SetFloat("CarGearbox1Upgrade1", 1f);
        row.CheckCarUpgrade("ButtonPLUSGEARBOX");
        Assert.Equal("CarGearbox1Upgrade2", row.upgradeNameNumber);
        Assert.Equal((200, 2, 300, 3), (row.minusMoney, row.minusRP, row.nextUpgradeMoney, row.nextUpgradeRP));
        Assert.NotNull(Spawned("UIRootNOMONEY"));
    }

    [Fact]
    public void J13_UpgradeDialogsFollowMoneyThenPoints()
    {
        ObscuredPrefs.SetInt("PlayerMoney", 300);
        ObscuredPrefs.SetInt("PlayerRP", 0);
        BuildRow(0f);
        PlayerPrefs.SetInt("CarEngine1Upgrade1", 1);
        PlayerPrefs.SetInt("CarEngine1Upgrade2", 1);

        row.CheckCarUpgrade("ButtonPLUSENGINE");
        Assert.Equal("CarEngine1Upgrade3", row.upgradeNameNumber);
        // Level 3 is the last entry, so the next-level costs are 0; 300 money covers 300, but 0 RP
        // is below 3, so only NORP spawns.
        Assert.Equal((0, 0), (row.nextUpgradeMoney, row.nextUpgradeRP));
        Assert.NotNull(Spawned("UIRootNORP"));
        Assert.Null(Spawned("UIRootNOMONEY"));

        // 299 is below 300, so NOMONEY spawns.
        ObscuredPrefs.SetInt("PlayerMoney", 299);
        row.CheckCarUpgrade("ButtonPLUSENGINE");
        Assert.NotNull(Spawned("UIRootNOMONEY"));

        PlayerPrefs.SetInt("CarEngine1Upgrade3", 1);
        // The name is cleared first, so the assert shows that with all three levels owned nothing
        // is written and no confirm dialog spawns.
        row.upgradeNameNumber = "";
        row.CheckCarUpgrade("ButtonPLUSENGINE");
        Assert.Equal("", row.upgradeNameNumber);
        Assert.Null(Spawned("UIRootSUREupgrade"));
    }

    [Fact]
    public void J14_GoToGaragePressesTheGarageButtonAndClosesItsDialog()
    {
        GameObject panel = Make("PanelMain"), loading = Make("PanelLoading");
        loading.AddComponent<zagr>();
        loading.SetActive(false);
        var garage = Make("ButtonGarage", panel).AddComponent<LoadLevelAssync>();
        garage.levelName = "garage";
        garage.loadPanel = loading;
        // The dialog is named like an instantiated clone, and GoToGarage sits two levels under it.
        GameObject dialog = Make("UIRootNeedCar(Clone)");
        GameObject go = Make("ButtonGo", Make("Window", dialog));
        go.AddComponent<GoToGarage>();

        Press(go);
        // The loading panel shows at the press itself, before any frame runs.
        Assert.True(loading.activeSelf);
        Engine.Frame();
        // This uses Object's operator ==, which counts a destroyed object as null; Assert.Null
        // would only check the C# reference.
        Assert.True(dialog == null);
        Assert.Equal("garage", Application.loadedLevelName);
    }

    [Fact]
    public void J15_RewardCollidersTurnOffByTheirFlags()
    {
        // With Get5000 and ShowAd set, the colliders on 09 and 01 are already off right after
        // AddComponent, with no frame run, while the one on 05 stays on.
        ObscuredPrefs.SetInt("Get5000", 1);
        PlayerPrefs.SetInt("ShowAd", 1);
        BoxCollider[] colliders = new BoxCollider[3];
        string[] names = { "09", "01", "05" };
        for (int i = 0; i < 3; i++)
        {
            GameObject go = Make(names[i]);
            colliders[i] = go.AddComponent<BoxCollider>();
            go.AddComponent<get5>();
        }
        Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(colliders, c => c.enabled));

        // With car1 to car10 all bought, a new 02 also starts with its collider off.
        for (int car = 1; car <= 10; car++) PlayerPrefs.SetInt("car" + car + "buyed", 1);
        GameObject other = Make("02");
        BoxCollider last = other.AddComponent<BoxCollider>();
        other.AddComponent<get5>();
        Assert.False(last.enabled);

        // Called directly, RemoveCollider turns the collider off.
        colliders[2].GetComponent<get5>().RemoveCollider();
        Assert.False(colliders[2].enabled);
    }
}
