/*
 * Updates a stored header found by its code, copying name, phone and address onto it and saving
 * through the given context; when no match exists, AllowInsert decides the result.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace Accounting
{
     class HeaderStore
    {
        public bool AllowInsert(ALSARIA.EntityView.Header header, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return true;
        }

        public bool UpsertHeader(ALSARIA.EntityView.Header header, ALSARIA.Entity.HesabdariDBDataContext context)
        {
                ALSARIA.EntityView.Header existing = FindHeaderByCode(header.Code, context);
                // Nothing is written on this path; the result comes from AllowInsert alone.
                if (existing == null)
                    return AllowInsert(header, context);

                // The code is the match key, so it is left as is.
                existing.Name = header.Name;
                existing.Tel = header.Tel;
                existing.Adress = header.Adress;
                context.SaveChanges();

            return true;
        }
        public ALSARIA.EntityView.Header FindHeaderByCode(int code, ALSARIA.Entity.HesabdariDBDataContext context)
        {
            return null;
        }
    }
}
