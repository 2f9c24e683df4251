/*
 * Turns a bound entity into an observable collection of the entities held in one of its collection
 * properties, named by the converter parameter. Convert returns the empty collection at once. The
 * entity's own dispatcher reads the property and copies its items into a list. The main dispatcher
 * then adds them to the returned collection. ConvertBack always throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Data;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Threading;

namespace SilverlightProject
{
    public class EntityCollectionValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            const string parameterErrorMessage = "Converter parameter should be set to the property name that will serve as source of data";

            // Any value that is not an entity, null included, throws ArgumentException.
            IEntityObject entity = value as IEntityObject;
            if (entity == null)
                throw new ArgumentException("The converter should be using an entity object");

            string sourcePropertyName = parameter as string;
            if (string.IsNullOrWhiteSpace(sourcePropertyName))
                throw new ArgumentException(parameterErrorMessage);

            // The returned collection is filled later; temporaryEntites carries the copied items
            // between the two dispatcher calls.
            ObservableCollection<IEntityObject> entities = new ObservableCollection<IEntityObject>();
            List<IEntityObject> temporaryEntites = new List<IEntityObject>();

            entity.Details.Dispatcher.BeginInvoke(() =>
            {
                IEntityCollection entityCollection = entity.Details.Properties[sourcePropertyName].Value as IEntityCollection;
                if (entityCollection == null)
                {
                    // If the property is not a collection, this fires only in debug builds, and
                    // the returned collection stays empty.
                    System.Diagnostics.Debug.Assert(false, "The property " + sourcePropertyName + " is not an entity collection");
                    return;
                }

                //clonary chod
                foreach (IEntityObject entObject in entityCollection)
                {
                    temporaryEntites.Add(entObject);
                }

                //mam temp, tak to pridam do hlavnj kolekcie - po jednom - kvoli eventu, ze sa niekto moze na kolekciu registrovat
                Dispatchers.Main.BeginInvoke(() =>
                    {
                        foreach (IEntityObject entObject in temporaryEntites)
                        {
                            entities.Add(entObject);
                        };
                    });
            });

            return entities;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings using this converter must be one-way, because any write back throws.
            throw new NotSupportedException();
        }
    }
}
