/*
 * Pairs each tectonic plate value of the public RTK interface enumeration with its counterpart in
 * the driver wrapper's proxy enumeration, so code crossing between the two layers can translate in
 * either direction through the shared MappingTable base. The class names itself as the first type
 * argument of that base. SensitivityModeMap follows the same pattern, and its pairs are reached
 * through SensitivityModeMap.Map. Fill is the only override and does nothing but register pairs;
 * all lookup work is done by the base.
 */
using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge.Features.Rtk
{
	/// <summary>
	/// Each pair below is keyed by the interface value, with the proxy value as its partner. A new
	/// line must keep the arguments in that interface-then-proxy order.
	/// </summary>
	public class TectonicPlateTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<TectonicPlateTypeMap, TectonicPlate, TectonicPlateProxy>
	{
		/// <summary>
		/// Entries are listed alphabetically by plate name, and a plate added to either enumeration
		/// needs a matching line here or this table has no pair for it. Keys and values must stay
		/// one-to-one because a table of this kind is read both ways, as MapKeyToValue and
		/// MapValueToKey show in the radio classes.
		/// </summary>
		protected override void Fill()
		{
			// Each proxy member is the interface member's name with a TectonicPlate_ prefix, which
			// makes a mismatched pair easy to spot when scanning the list.
			base.Add(TectonicPlate.AegeanSea, TectonicPlateProxy.TectonicPlate_AegeanSea);
			base.Add(TectonicPlate.Altiplano, TectonicPlateProxy.TectonicPlate_Altiplano);
			base.Add(TectonicPlate.Amur, TectonicPlateProxy.TectonicPlate_Amur);
			base.Add(TectonicPlate.Anatolia, TectonicPlateProxy.TectonicPlate_Anatolia);
			base.Add(TectonicPlate.Antarctica, TectonicPlateProxy.TectonicPlate_Antarctica);
			base.Add(TectonicPlate.Arabia, TectonicPlateProxy.TectonicPlate_Arabia);
			base.Add(TectonicPlate.Australia, TectonicPlateProxy.TectonicPlate_Australia);
			base.Add(TectonicPlate.BalmoralReef, TectonicPlateProxy.TectonicPlate_BalmoralReef);
			base.Add(TectonicPlate.BandaSea, TectonicPlateProxy.TectonicPlate_BandaSea);
			base.Add(TectonicPlate.BirdsHead, TectonicPlateProxy.TectonicPlate_BirdsHead);
			base.Add(TectonicPlate.Burma, TectonicPlateProxy.TectonicPlate_Burma);
			base.Add(TectonicPlate.Capricorn, TectonicPlateProxy.TectonicPlate_Capricorn);
			base.Add(TectonicPlate.Caribbean, TectonicPlateProxy.TectonicPlate_Caribbean);
			base.Add(TectonicPlate.Caroline, TectonicPlateProxy.TectonicPlate_Caroline);
			base.Add(TectonicPlate.Cocos, TectonicPlateProxy.TectonicPlate_Cocos);
			base.Add(TectonicPlate.ConwayReef, TectonicPlateProxy.TectonicPlate_ConwayReef);
			base.Add(TectonicPlate.Easter, TectonicPlateProxy.TectonicPlate_Easter);
			base.Add(TectonicPlate.Eurasia, TectonicPlateProxy.TectonicPlate_Eurasia);
			base.Add(TectonicPlate.Futuna, TectonicPlateProxy.TectonicPlate_Futuna);
			base.Add(TectonicPlate.Galapagos, TectonicPlateProxy.TectonicPlate_Galapagos);
			base.Add(TectonicPlate.India, TectonicPlateProxy.TectonicPlate_India);
			base.Add(TectonicPlate.JuanDeFuca, TectonicPlateProxy.TectonicPlate_JuanDeFuca);
			base.Add(TectonicPlate.JuanFernandez, TectonicPlateProxy.TectonicPlate_JuanFernandez);
			base.Add(TectonicPlate.Kermadec, TectonicPlateProxy.TectonicPlate_Kermadec);
			base.Add(TectonicPlate.Lwandle, TectonicPlateProxy.TectonicPlate_Lwandle);
			base.Add(TectonicPlate.Macquarie, TectonicPlateProxy.TectonicPlate_Macquarie);
			base.Add(TectonicPlate.Manus, TectonicPlateProxy.TectonicPlate_Manus);
			base.Add(TectonicPlate.Maoke, TectonicPlateProxy.TectonicPlate_Maoke);
			base.Add(TectonicPlate.Mariana, TectonicPlateProxy.TectonicPlate_Mariana);
			base.Add(TectonicPlate.MoluccaSea, TectonicPlateProxy.TectonicPlate_MoluccaSea);
			base.Add(TectonicPlate.Nazca, TectonicPlateProxy.TectonicPlate_Nazca);
			base.Add(TectonicPlate.NewHebrides, TectonicPlateProxy.TectonicPlate_NewHebrides);
			base.Add(TectonicPlate.Niuafoou, TectonicPlateProxy.TectonicPlate_Niuafoou);
			base.Add(TectonicPlate.NorthAmerica, TectonicPlateProxy.TectonicPlate_NorthAmerica);
			base.Add(TectonicPlate.NorthAndes, TectonicPlateProxy.TectonicPlate_NorthAndes);
			base.Add(TectonicPlate.NorthBismarck, TectonicPlateProxy.TectonicPlate_NorthBismarck);
			base.Add(TectonicPlate.Nubian, TectonicPlateProxy.TectonicPlate_Nubian);
			base.Add(TectonicPlate.Okhotsk, TectonicPlateProxy.TectonicPlate_Okhotsk);
			base.Add(TectonicPlate.Okinawa, TectonicPlateProxy.TectonicPlate_Okinawa);
			base.Add(TectonicPlate.Pacific, TectonicPlateProxy.TectonicPlate_Pacific);
			base.Add(TectonicPlate.Panama, TectonicPlateProxy.TectonicPlate_Panama);
			base.Add(TectonicPlate.PhilippineSea, TectonicPlateProxy.TectonicPlate_PhilippineSea);
			base.Add(TectonicPlate.Rivera, TectonicPlateProxy.TectonicPlate_Rivera);
			base.Add(TectonicPlate.Sandwich, TectonicPlateProxy.TectonicPlate_Sandwich);
			base.Add(TectonicPlate.Scotia, TectonicPlateProxy.TectonicPlate_Scotia);
			base.Add(TectonicPlate.Shetland, TectonicPlateProxy.TectonicPlate_Shetland);
			base.Add(TectonicPlate.SolomonSea, TectonicPlateProxy.TectonicPlate_SolomonSea);
			base.Add(TectonicPlate.Somalia, TectonicPlateProxy.TectonicPlate_Somalia);
			base.Add(TectonicPlate.SouthAmerica, TectonicPlateProxy.TectonicPlate_SouthAmerica);
			base.Add(TectonicPlate.SouthBismarck, TectonicPlateProxy.TectonicPlate_SouthBismarck);
			base.Add(TectonicPlate.Sunda, TectonicPlateProxy.TectonicPlate_Sunda);
			base.Add(TectonicPlate.Sur, TectonicPlateProxy.TectonicPlate_Sur);
			base.Add(TectonicPlate.Timor, TectonicPlateProxy.TectonicPlate_Timor);
			base.Add(TectonicPlate.Tonga, TectonicPlateProxy.TectonicPlate_Tonga);
			// Unknown sits in its alphabetical place and is registered like any named plate, so
			// this table translates it both ways rather than treating it as a special case.
			base.Add(TectonicPlate.Unknown, TectonicPlateProxy.TectonicPlate_Unknown);
			base.Add(TectonicPlate.Woodlark, TectonicPlateProxy.TectonicPlate_Woodlark);
			base.Add(TectonicPlate.Yangtze, TectonicPlateProxy.TectonicPlate_Yangtze);
		}
	}
}
