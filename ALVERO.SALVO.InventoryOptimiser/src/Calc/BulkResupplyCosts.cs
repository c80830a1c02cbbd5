/*
 * Holds the price and delivery settings for bulk orders. It prices an order quantity at a flat
 * ItemCost per item, or at the unit price of a discount tier once any tier has been added.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
	public class BulkResupplyCosts
	{
		public double ItemCost {get;set;}
		public double ItemDeliveryCost {get;set;}
		public bool ItemDeliveryPerOrder {get;set;}
		public double AcceleratedDeliveryCost {get;set;}
		public bool AcceleratedDeliveryPerOrder {get;set;}
		public bool QuantityDiscounts {get;set;}
		public double NFICostPerItem {get;set;}

		List<DiscountedPrice> m_quantityDiscounts;

		public BulkResupplyCosts()
		{
			ItemCost = 0.0;
			ItemDeliveryCost = 0.0;
			ItemDeliveryPerOrder = false;
			AcceleratedDeliveryCost = 0.0;
			AcceleratedDeliveryPerOrder = false;
			QuantityDiscounts = false;
			m_quantityDiscounts = new List<DiscountedPrice>();
			NFICostPerItem = 0.0;
		}

		/// <summary>
		/// Adding any tier switches pricing to the tier table and ItemCost is no longer used. Tiers
		/// are kept in insertion order, which the backward search in CalculateOrderPrice depends
		/// on.
		/// </summary>
		public void AddDiscount(int quantity, double price)
		{
			QuantityDiscounts = true;
			DiscountedPrice discountedPrice = new DiscountedPrice(quantity, price);
			m_quantityDiscounts.Add(discountedPrice);
		}

		public double CalculateOrderPrice(int quantity)
		{
			double orderPrice = 0.0;

			if( QuantityDiscounts )
			{	// We look through the structure from the last entry backwards until we find one that the quantity of interest reaches
				bool foundDiscount = false;

				// Takes the last-added tier whose quantity the order reaches. With tiers added as
				// (1, 5.0) then (100, 4.0), 150 items cost 600.0 and 50 items cost 250.0. A
				// quantity below every tier leaves 0.0.
				for( int i=(m_quantityDiscounts.Count()-1); i>=0 && !foundDiscount; --i )
				{
					if( quantity >= m_quantityDiscounts[i].Quantity )
					{
						foundDiscount = true;
						orderPrice = m_quantityDiscounts[i].Price*quantity;
					}
				}
			}
			else
			{
				orderPrice = this.ItemCost*quantity;
			}

			return orderPrice;
		}

		private struct DiscountedPrice
		{
			public int Quantity;
			public double Price;

			public DiscountedPrice(int quantity, double price)
			{
				Quantity = quantity;
				Price = price;
			}
		}
	}
}
