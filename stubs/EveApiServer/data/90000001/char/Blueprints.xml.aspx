<rowset name="blueprints">
  <row itemID="1000000010495" typeName="Frigate Blueprint" runs="-1" />
</rowset>
