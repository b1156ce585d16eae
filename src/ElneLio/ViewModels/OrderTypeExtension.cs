/*
 * Wraps an OrderTypeEnum with a display name and a selection flag for the kitchen filter, raising
 * change notifications through BindableModel. Its Equals compares against a raw OrderTypeEnum, so
 * a list of these can be searched directly with an order's type; any other argument falls back to
 * the base comparison.
 */
using Common.MVVM;
using Data.Entities;
using System;

namespace ElneLio.ViewModels
{
    public class OrderTypeExtension : BindableModel
    {

        string _OrderTypeName;
        public string OrderTypeName
        {
            get
            {
                return _OrderTypeName;
            }
            set
            {
                if (this._OrderTypeName != value)
                {
                    this._OrderTypeName = value;
                    this.OnPropertyChanged("OrderTypeName");
                }
            }
        }

        bool _IsSelected;
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                if (this._IsSelected != value)
                {
                    this._IsSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        OrderTypeEnum _OrderType;
        public OrderTypeEnum OrderType
        {
            get
            {
                return _OrderType;
            }
            set
            {
                if (this._OrderType != value)
                {
                    this._OrderType = value;
                    this.OnPropertyChanged("OrderType");
                }
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return base.Equals(obj);
            }
            try
            {
                // Unboxing throws for anything that does not hold an OrderTypeEnum, including
                // another OrderTypeExtension, and such values get the base comparison instead.
                _ = (OrderTypeEnum)obj;
            }
            catch
            {
                return base.Equals(obj);
            }
            return ((OrderTypeEnum)obj) == OrderType;
        }
    }
}
