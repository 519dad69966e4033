/*
 * Holds shared constants (formula error codes, database kinds, history-file states), a modal
 * exception message box, and OPC Data Access subscription helpers. Browse selections, which are
 * arrays of ArrayLists of ItemIdentifier, are flattened into Item objects by
 * GetItemsFromSelection. Their SCANRATE property is read from the server, and CreateSubscription
 * picks an update rate and creates an active subscription, optionally adding the items.
 * CreateSubscriptions groups items by distinct scan rate and builds one subscription per group
 * through CreateSubscription. GetErrorText turns a result ID into readable text through the
 * subscription's server.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using Opc;
using Opc.Da;
using Convert = System.Convert;

namespace TordeVel
{
	public class FORMELERROR
	{
		/// <summary>
		/// formel errors
		/// </summary>
		public const ulong NOERRORNO		= 1;
		public const ulong ISINERROR		= 2;
		public const ulong TWOKOMMAS		= 3;
		public const ulong NOVALIDCHAR	= 4;
		public const ulong NOCLOSINGBRACKET  = 5;
		public const ulong NEGATIVEVALUE	 = 6;
		public const ulong NOOPENBRACKET	 = 7;
		public const ulong DIVISIONBYZERO    = 8;
		public const ulong UNEXPECTEDCHAR	 = 9;
		public const ulong INVALIDRANGE	 = 10;
		public const ulong OVERFLOW		 = 11;
		public const ulong UNKNOWNITEM	 = 12;
		public const ulong EXCEPTION		 = 15;
		public const ulong SYNTAXERROR	 = 16;
	}

	public class MESSAGE
	{
		// exception messageBox with MessageBoxIcon.Hand 
		public static void Exception(string exMsg){
			// Shows a modal box with the stop icon and only an OK button, so the caller waits
			// until the user dismisses it.
			MessageBox.Show(exMsg, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}	// end class 

	public class DBtypes {
		public const int AccessDB    = 1;
		public const int SQL2005DB   = 2;
		public const int BtisamDB    = 3;
		public const int MsdeSqlDB   = 4;
		public const int MySqlOdbcDB = 5;
		public const int MySqlDpDB   = 6;
		public const int XML         = 7;
		public const int CSV         = 8;
		public const int EXCEL       = 9;
		public const int ORACLE = 10;		
	}	// DBtypes

	public class HISFILESTATUS
	{
		public const int Close			 = 0;
		public const int OpenForWriting  = 1;	
	}	

	public class OPCUTILS
	{
		public OPCUTILS()
		{
		}
		/// <summary>
		/// create an opc subscription
		/// </summary>
		/// <param name="server"></param>
		/// <param name="intv"></param>
		/// <param name="selectedItems"></param>
		/// <param name="bAddItems"></param>
		/// <returns></returns>
		public static Subscription CreateSubscription(Opc.Da.Server server, int intv, ArrayList[] selectedItems, bool bAddItems, String szName) {
			ItemPropertyCollection[] properties = null;		
			Item[] items = GetItemsFromSelection(selectedItems);
			properties = server.GetProperties(items, new PropertyID[] {Opc.Da.Property.SCANRATE}, true);
			// Starting at int.MaxValue lets the loop keep the smallest scan rate any item reports.
			int rate = int.MaxValue;

			int nScanRate = 0;

			// we found out what is the best rate available with the given Items
			if (properties.Length > 0 && properties[0].ResultID.Succeeded()) {
				for (int i = 0; (i < properties.Length) && (i < items.Length); i++){
					if (properties[i].Count > 0) {
						nScanRate = Convert.ToInt32(properties[i][0].Value);
						rate = (nScanRate < rate)? nScanRate: rate;
					}
				}
			}
			// Any positive intv decides the rate. With intv 500 and a smallest scan rate of 250,
			// the first check raises rate to 500; with a scan rate of 1000, the second lowers it
			// to 500. With intv 0 or below, rate ends at 100.
			if ((intv > 0) && (rate < intv))
				rate = intv;
			if (rate > intv)
				rate = intv;
			if (rate <= 0)
				rate = 100;
			SubscriptionState state = new SubscriptionState();
			state.ClientHandle = Guid.NewGuid().ToString();
			state.Active       = true;
			state.UpdateRate   = rate;
			// Keep-alive is 5000 for rates under 1000, otherwise ten times the rate; for example,
			// a rate of 2000 gives 20000.
			state.KeepAlive    = ((rate < 1000)?5000: 10 * rate);
			if (!String.IsNullOrEmpty(szName))
                state.Name = szName;
			Subscription sub = (Subscription)server.CreateSubscription(state);
			// Add Items to subscription
			if (sub != null && bAddItems)
				TryAddItemsToSubscription(sub, selectedItems);			
			return sub;
		}	// end CreateSubscription

		public static Subscription[] CreateSubscriptions(Opc.Da.Server server, ArrayList[] selectedItems, bool bAddItems) {
			ItemPropertyCollection[] properties = null;		
			Item[] items = GetItemsFromSelection(selectedItems);
			properties = server.GetProperties(items, new PropertyID[] {Opc.Da.Property.SCANRATE}, true);
			int rate = 0;
			ArrayList scanRates = new ArrayList();
			// Returns null when the server gave no properties or the first item's lookup failed,
			// so callers must check for null.
			if (properties.Length > 0 && properties[0].ResultID.Succeeded()) {
				// we found out what is the best rate available with the given Items
				for (int i = 0; (i < properties.Length) && (i < items.Length); i++){
					if (properties[i].Count > 0) {
						rate = Convert.ToInt32(properties[i][0].Value);
						int j = 0;
						// Linear search keeps scanRates free of duplicates in first-seen order;
						// reported rates 100, 500, 100 give [100, 500].
						for (; j < scanRates.Count; j++)
						{
							if (rate == (int)scanRates[j])
							{
								break;
							}
						}
						if (j >= scanRates.Count)
							scanRates.Add(rate);
					}
				}
				Subscription[] subs = new Subscription[scanRates.Count];
				for (int i = 0; i < scanRates.Count; i++)
				{
					ArrayList[] alNew = new ArrayList[1];
					alNew[0] = new ArrayList();
					// Second pass rereads each item's rate and copies the items matching this
					// group's rate; items with no SCANRATE property join no group.
					for (int j = 0; (j < properties.Length) && (j < items.Length); j++){
						if (properties[j].Count > 0) {
							rate = Convert.ToInt32(properties[j][0].Value);
							if (rate == (int)scanRates[i])
								alNew[0].Add(new ItemIdentifier(((ItemIdentifier)items[j]).ItemPath, ((ItemIdentifier)items[j]).ItemName));
						}
					}
					// Passing the group rate as intv makes it the subscription's UpdateRate; a
					// rate of 0 becomes 100.
					subs[i] = CreateSubscription(server, (int)scanRates[i], alNew, bAddItems, null);
				}
				return subs;
			}
			else
				return null;
		}	// CreateSubscriptions

		// overload because different Arrays (item identifier-item class)
		private static bool TryAddItemsToSubscription(Subscription subscription, ArrayList[] selectedItems) {
			Item[] items = GetItemsFromSelection(selectedItems);
			ItemResult[] results = subscription.AddItems(items);
			// True whenever the server returned any result, whatever each item's own result code
			// says.
			if (results.Length > 0)
				return true;
			else
				return false;
		}	// end AddItemsToSubscription

		// overload because different Arrays (item identifier-item class)
		public static ItemResult[] AddItemsToSubscription(Subscription subscription, ArrayList[] selectedItems) {
			Item[] items = GetItemsFromSelection(selectedItems);
			ItemResult[] results = subscription.AddItems(items);
			return results;
		}	// end AddItemsToSubscription

		public static String GetErrorText(ResultID resultID, Subscription subscription) {
			if (subscription == null)
				return "No Subscription";
			// Success is answered locally without asking the server.
			if (resultID == ResultID.S_OK)
				return resultID.ToString();
			String errorText = null;
			try {
				String locale = subscription.Locale;
				errorText = subscription.Server.GetErrorText(locale, resultID);
				if (errorText == null)
					errorText = resultID.ToString();
			}
			catch {
				errorText = null;
			}
			return (errorText != null) ? errorText : "";
		}	// end GetError

		// iterate Selection from brows 
		private static Item[] GetItemsFromSelection(ArrayList[] selectedItems) {
			int nItems = 0;
			for (int i = 0; i < selectedItems.Length; i++)
				nItems += selectedItems[i].Count;
			
			// The array is sized by the total entry count. The exact-type test copies only entries
			// whose type is exactly ItemIdentifier, not derived types, and each copied item gets a
			// new GUID client handle.
			Item[] items = new Item[nItems];
			int j = 0;
			for (int i = 0; i < selectedItems.Length; i++) {
				for (int k = 0; k < selectedItems[i].Count; k++) {
					items[j] = new Item();
					if (selectedItems[i][k].GetType() == typeof(ItemIdentifier)){
						ItemIdentifier itemIdentifier = (ItemIdentifier)selectedItems[i][k];
						items[j].ItemName = itemIdentifier.ItemName;
						items[j].ItemPath = itemIdentifier.ItemPath;
						items[j].ClientHandle = Guid.NewGuid().ToString();
						j++;
					}
				}
			}
			return items;
		}	// end GetItemsFromSelection
	}	// end class OPCUTILS
}	// end namespace TordeVel
