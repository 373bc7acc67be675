// Stand-in for the game (the host): it starts the BepInEx chainloader on each plugins folder named
// on the command line, then shows the store, the scrap and the network prefabs that the plugins
// registered with LethalLib.
using BepInEx.Bootstrap;
using LethalLib.Modules;

foreach (var pluginsPath in args)
    Chainloader.Start(pluginsPath);

Console.WriteLine("Store:");
foreach (var shopItem in Items.shopItems)
    Console.WriteLine($"  {shopItem.item.name}: price {shopItem.price}, info \"{shopItem.infoNode.displayText}\"");
Console.WriteLine("Scrap:");
foreach (var scrapItem in Items.scrapItems)
    Console.WriteLine($"  {scrapItem.item.name}: rarity {scrapItem.rarity} on {scrapItem.levelTypes}");
Console.WriteLine("Network prefabs:");
foreach (var prefab in NetworkPrefabs.prefabs)
    Console.WriteLine($"  {prefab.name}");
